// Stand-in for the DevExpress WinForms controls that the forms' designer files use: plain WinForms
// controls with only the members those files set. DevExpress groups some settings in sub-objects
// (Appearance, Options, ImageOptions, Properties, LookAndFeel); here they are the control itself.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm LookAndFeel => this;
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }

    /// <summary>
    /// A label that sizes to its text.
    /// </summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public LabelControl Appearance => this;
        public LabelControl Options => this;
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>
    /// A button with its image before its text.
    /// </summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public SimpleButton ImageOptions => this;
    }

    public class TextEdit : TextBox, ISupportInitialize
    {
        public TextEdit Properties => this;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
