/*
 * Modal dialog that edits a link's address, text, title, rel value and new-window flag, each
 * exposed as a property that reads and writes one control directly. Callers set the properties,
 * show the dialog, and read them back after an OK result. Only OK runs the address check in
 * buttonOK_Click. Cancel closes through its own DialogResult with no check. XfnHyperlinkForm
 * derives from this form and adds a relationships panel above the buttons.
 */
using System;
using System.Windows.Forms;
using EvreVo.WindowsLiveWriter.CoreServices;

namespace EvreVo.WindowsLiveWriter.Plugins.XfnLink
{
    /// <summary>
    /// Dialog for the hyperlink settings of an XFN link.
    /// </summary>
    public class XfnLinkEditorForm : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public XfnLinkEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the address box text as typed, until an OK press replaces it with its fixed-up
        /// form.
        /// </summary>
        public string Hyperlink
        {
            get { return textBoxHyperlink.Text; }
            set { textBoxHyperlink.Text = value; }
        }

        public string LinkText
        {
            get { return textBoxLinkText.Text; }
            set { textBoxLinkText.Text = value; }
        }

        public string LinkTitle
        {
            get { return textBoxLinkTitle.Text; }
            set { textBoxLinkTitle.Text = value; }
        }

        public bool NewWindow
        {
            get { return checkBoxNewWindow.Checked; }
            set { checkBoxNewWindow.Checked = value; }
        }

        public string Rel
        {
            get { return textBoxRel.Text; }
            set { textBoxRel.Text = value; }
        }

        /// <summary>
        /// The address is fixed up before it is checked, so "example.org" is accepted as
        /// "http://example.org". An address that is still no url keeps the dialog open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            textBoxHyperlink.Text = UrlHelper.FixUpUrl(textBoxHyperlink.Text);
            if (!UrlHelper.IsUrl(textBoxHyperlink.Text))
            {
                MessageBox.Show(this, "Please enter a valid address, such as http://example.org.", this.Text);
                textBoxHyperlink.Focus();
                // No DialogResult is set here, so ShowDialog keeps the form open for another try.
                return;
            }
            // The OK button has no DialogResult of its own in the designer, so this assignment is
            // the only way the dialog closes with OK.
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHyperlink = new System.Windows.Forms.Label();
            this.textBoxHyperlink = new System.Windows.Forms.TextBox();
            this.labelLinkText = new System.Windows.Forms.Label();
            this.textBoxLinkText = new System.Windows.Forms.TextBox();
            this.labelLinkTitle = new System.Windows.Forms.Label();
            this.textBoxLinkTitle = new System.Windows.Forms.TextBox();
            this.labelRel = new System.Windows.Forms.Label();
            this.textBoxRel = new System.Windows.Forms.TextBox();
            this.checkBoxNewWindow = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHyperlink
            // 
            this.labelHyperlink.AutoSize = true;
            this.labelHyperlink.Location = new System.Drawing.Point(9, 15);
            this.labelHyperlink.Name = "labelHyperlink";
            this.labelHyperlink.Text = "Address:";
            // 
            // textBoxHyperlink
            // 
            this.textBoxHyperlink.Location = new System.Drawing.Point(80, 12);
            this.textBoxHyperlink.Name = "textBoxHyperlink";
            this.textBoxHyperlink.Size = new System.Drawing.Size(280, 20);
            this.textBoxHyperlink.TabIndex = 0;
            // 
            // labelLinkText
            // 
            this.labelLinkText.AutoSize = true;
            this.labelLinkText.Location = new System.Drawing.Point(9, 41);
            this.labelLinkText.Name = "labelLinkText";
            this.labelLinkText.Text = "Text:";
            // 
            // textBoxLinkText
            // 
            this.textBoxLinkText.Location = new System.Drawing.Point(80, 38);
            this.textBoxLinkText.Name = "textBoxLinkText";
            this.textBoxLinkText.Size = new System.Drawing.Size(280, 20);
            this.textBoxLinkText.TabIndex = 1;
            // 
            // labelLinkTitle
            // 
            this.labelLinkTitle.AutoSize = true;
            this.labelLinkTitle.Location = new System.Drawing.Point(9, 67);
            this.labelLinkTitle.Name = "labelLinkTitle";
            this.labelLinkTitle.Text = "Title:";
            // 
            // textBoxLinkTitle
            // 
            this.textBoxLinkTitle.Location = new System.Drawing.Point(80, 64);
            this.textBoxLinkTitle.Name = "textBoxLinkTitle";
            this.textBoxLinkTitle.Size = new System.Drawing.Size(280, 20);
            this.textBoxLinkTitle.TabIndex = 2;
            // 
            // labelRel
            // 
            this.labelRel.AutoSize = true;
            this.labelRel.Location = new System.Drawing.Point(9, 93);
            this.labelRel.Name = "labelRel";
            this.labelRel.Text = "Rel:";
            // 
            // textBoxRel
            // 
            this.textBoxRel.Location = new System.Drawing.Point(80, 90);
            this.textBoxRel.Name = "textBoxRel";
            this.textBoxRel.Size = new System.Drawing.Size(280, 20);
            this.textBoxRel.TabIndex = 3;
            // 
            // checkBoxNewWindow
            // 
            this.checkBoxNewWindow.AutoSize = true;
            this.checkBoxNewWindow.Location = new System.Drawing.Point(80, 116);
            this.checkBoxNewWindow.Name = "checkBoxNewWindow";
            this.checkBoxNewWindow.TabIndex = 4;
            this.checkBoxNewWindow.Text = "Open link in new window";
            this.checkBoxNewWindow.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(204, 146);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(285, 146);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // XfnLinkEditorForm
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(372, 181);
            this.Controls.Add(this.labelHyperlink);
            this.Controls.Add(this.textBoxHyperlink);
            this.Controls.Add(this.labelLinkText);
            this.Controls.Add(this.textBoxLinkText);
            this.Controls.Add(this.labelLinkTitle);
            this.Controls.Add(this.textBoxLinkTitle);
            this.Controls.Add(this.labelRel);
            this.Controls.Add(this.textBoxRel);
            this.Controls.Add(this.checkBoxNewWindow);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XfnLinkEditorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Hyperlink";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label labelHyperlink;
        private TextBox textBoxHyperlink;
        private Label labelLinkText;
        private TextBox textBoxLinkText;
        private Label labelLinkTitle;
        private TextBox textBoxLinkTitle;
        private Label labelRel;
        private TextBox textBoxRel;
        private CheckBox checkBoxNewWindow;
        /// <summary>
        /// These are protected so that XfnHyperlinkForm can move both buttons below its
        /// relationships panel.
        /// </summary>
        protected Button buttonOK;
        protected Button buttonCancel;
    }
}
