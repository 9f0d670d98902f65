/*
 * Modal dialog that shows only the relationships panel, with OK and Cancel buttons that both close
 * through their DialogResult and run no check. The caller sets XfnTags before showing the dialog,
 * which checks the matching boxes. After OK, the caller reads XfnTags to get the rel value rebuilt
 * from the boxes.
 */
using System.Windows.Forms;

namespace EvreVo.WindowsLiveWriter.Plugins.XfnLink
{
    /// <summary>
    /// Dialog that edits the XFN relationships of a link.
    /// </summary>
    public class XfnRelationshipEditorForm : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="settings">Settings of the link, read only to name it in the caption.</param>
        public XfnRelationshipEditorForm(XfnHyperlinkSettings settings)
        {
            InitializeComponent();
            this.Text = string.Format("XFN Relationships - {0}",
                string.IsNullOrEmpty(settings.LinkText) ? settings.Hyperlink : settings.LinkText);
        }

        /// <summary>
        /// Gets or sets the rel value of the relationships checked in the panel.
        /// </summary>
        public string XfnTags
        {
            get { return xfnRelationships.BuildRelTag(); }
            // Parsing checks the panel's controls. For example, "friend met" selects the Friend
            // radio button and checks Met.
            set { xfnRelationships.ParseRelTag(value); }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xfnRelationships = new EvreVo.WindowsLiveWriter.Plugins.XfnLink.XfnRelationships();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // xfnRelationships
            // 
            this.xfnRelationships.Location = new System.Drawing.Point(0, 0);
            this.xfnRelationships.Name = "xfnRelationships";
            this.xfnRelationships.Size = new System.Drawing.Size(372, 294);
            this.xfnRelationships.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(204, 300);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(285, 300);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // XfnRelationshipEditorForm
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(372, 335);
            this.Controls.Add(this.xfnRelationships);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XfnRelationshipEditorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }
        #endregion

        private XfnRelationships xfnRelationships;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
