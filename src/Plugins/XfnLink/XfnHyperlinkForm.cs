namespace EvreVo.WindowsLiveWriter.Plugins.XfnLink
{
    /// <summary>
    /// Dialog that inserts an XFN link: the hyperlink settings and the relationships.
    /// </summary>
    public class XfnHyperlinkForm : XfnLinkEditorForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public XfnHyperlinkForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rel value of the relationships checked in the panel.
        /// </summary>
        public string XfnTags
        {
            get { return xfnRelationships.BuildRelTag(); }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xfnRelationships = new EvreVo.WindowsLiveWriter.Plugins.XfnLink.XfnRelationships();
            this.SuspendLayout();
            // 
            // xfnRelationships
            // 
            this.xfnRelationships.Location = new System.Drawing.Point(0, 142);
            this.xfnRelationships.Name = "xfnRelationships";
            this.xfnRelationships.Size = new System.Drawing.Size(372, 294);
            this.xfnRelationships.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(204, 440);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(285, 440);
            // 
            // XfnHyperlinkForm
            // 
            this.ClientSize = new System.Drawing.Size(372, 475);
            this.Controls.Add(this.xfnRelationships);
            this.Name = "XfnHyperlinkForm";
            this.Text = "Insert XFN Link";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private XfnRelationships xfnRelationships;
    }
}
