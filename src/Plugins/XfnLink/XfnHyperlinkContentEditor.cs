/*
 * Shows and edits one XFN hyperlink smart content item in the editor's side panel. The address
 * label and the relationship labels are filled from `settings`, which wraps the selected content's
 * property bag. That field is rebuilt from `SelectedContent.Properties` whenever the selection
 * changes or the content is edited. Two link labels open modal dialogs that write hyperlink
 * attributes or XFN tags back through `settings`. They then call both refresh overrides, so the
 * labels re-read what was just stored. The click handlers read `settings`, so they depend on one
 * of the overrides having run first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;

using WindowsLive.Writer.Api;
using EvreVo.WindowsLiveWriter.Controls;
using EvreVo.WindowsLiveWriter.CoreServices;
using EvreVo.WindowsLiveWriter.Plugins.XfnLink.Properties;

namespace EvreVo.WindowsLiveWriter.Plugins.XfnLink {
    /// <summary>
    /// Stores no values of its own: each value is read from or written to the host's property bag
    /// through `XfnHyperlinkSettings`.
    /// </summary>
    public class XfnHyperlinkContentEditor : SmartContentEditor {
        #region Controls

        private SectionHeaderControl sectionHeaderControl1;
        private TransparentLinkLabel linklabelEditHyperlink;
        private TransparentLinkLabel linkLabelEditRelationships;
        private SectionHeaderControl sectionHeaderControl2;
        private PictureBox pictureBox1;
        private GroupBox groupBoxRomantic;
        private GroupBox groupBoxFriendship;
        private Label labelXfnFriendship;
        private GroupBox groupBoxGeographic;
        private Label labelXfnGeographic;
        private Label labelXfnRomantic;
        private GroupBox groupBoxFamily;
        private Label labelXfnFamily;
        private GroupBox groupBoxProfessional;
        private Label labelXfnProfessional;
        private Label labelXfnMe;
        private SectionHeaderControl sectionHeaderControl3;
        private TransparentLinkLabel linkLabelHyperlinkAddress;

        #endregion

        private ISmartContentEditorSite contentEditorSite;
        private XfnHyperlinkSettings defaultSettings;
        /// <summary>
        /// Null until the first `OnSelectedContentChanged` or `OnContentEdited`, and replaced by a
        /// new wrapper on each call, so a reference kept across refreshes may point at an earlier
        /// selection's properties.
        /// </summary>
        private XfnHyperlinkSettings settings;

        /// <summary>
        /// Text, sizes and positions come from the class's resource file through `ApplyResources`.
        /// Only the images, header texts and the three `LinkClicked` wirings are set in code.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(XfnHyperlinkContentEditor));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxRomantic = new System.Windows.Forms.GroupBox();
            this.labelXfnRomantic = new System.Windows.Forms.Label();
            this.groupBoxFriendship = new System.Windows.Forms.GroupBox();
            this.labelXfnFriendship = new System.Windows.Forms.Label();
            this.groupBoxGeographic = new System.Windows.Forms.GroupBox();
            this.labelXfnGeographic = new System.Windows.Forms.Label();
            this.groupBoxFamily = new System.Windows.Forms.GroupBox();
            this.labelXfnFamily = new System.Windows.Forms.Label();
            this.groupBoxProfessional = new System.Windows.Forms.GroupBox();
            this.labelXfnProfessional = new System.Windows.Forms.Label();
            this.labelXfnMe = new System.Windows.Forms.Label();
            this.linkLabelHyperlinkAddress = new EvreVo.WindowsLiveWriter.Controls.TransparentLinkLabel();
            this.linkLabelEditRelationships = new EvreVo.WindowsLiveWriter.Controls.TransparentLinkLabel();
            this.linklabelEditHyperlink = new EvreVo.WindowsLiveWriter.Controls.TransparentLinkLabel();
            this.sectionHeaderControl2 = new EvreVo.WindowsLiveWriter.Controls.SectionHeaderControl();
            this.sectionHeaderControl3 = new EvreVo.WindowsLiveWriter.Controls.SectionHeaderControl();
            this.sectionHeaderControl1 = new EvreVo.WindowsLiveWriter.Controls.SectionHeaderControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxRomantic.SuspendLayout();
            this.groupBoxFriendship.SuspendLayout();
            this.groupBoxGeographic.SuspendLayout();
            this.groupBoxFamily.SuspendLayout();
            this.groupBoxProfessional.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EvreVo.WindowsLiveWriter.Plugins.XfnLink.Properties.Resources.xfnbtn;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // groupBoxRomantic
            // 
            this.groupBoxRomantic.Controls.Add(this.labelXfnRomantic);
            resources.ApplyResources(this.groupBoxRomantic, "groupBoxRomantic");
            this.groupBoxRomantic.Name = "groupBoxRomantic";
            this.groupBoxRomantic.TabStop = false;
            // 
            // labelXfnRomantic
            // 
            resources.ApplyResources(this.labelXfnRomantic, "labelXfnRomantic");
            this.labelXfnRomantic.Name = "labelXfnRomantic";
            // 
            // groupBoxFriendship
            // 
            this.groupBoxFriendship.Controls.Add(this.labelXfnFriendship);
            resources.ApplyResources(this.groupBoxFriendship, "groupBoxFriendship");
            this.groupBoxFriendship.Name = "groupBoxFriendship";
            this.groupBoxFriendship.TabStop = false;
            // 
            // labelXfnFriendship
            // 
            resources.ApplyResources(this.labelXfnFriendship, "labelXfnFriendship");
            this.labelXfnFriendship.Name = "labelXfnFriendship";
            // 
            // groupBoxGeographic
            // 
            this.groupBoxGeographic.Controls.Add(this.labelXfnGeographic);
            resources.ApplyResources(this.groupBoxGeographic, "groupBoxGeographic");
            this.groupBoxGeographic.Name = "groupBoxGeographic";
            this.groupBoxGeographic.TabStop = false;
            // 
            // labelXfnGeographic
            // 
            resources.ApplyResources(this.labelXfnGeographic, "labelXfnGeographic");
            this.labelXfnGeographic.Name = "labelXfnGeographic";
            // 
            // groupBoxFamily
            // 
            this.groupBoxFamily.Controls.Add(this.labelXfnFamily);
            resources.ApplyResources(this.groupBoxFamily, "groupBoxFamily");
            this.groupBoxFamily.Name = "groupBoxFamily";
            this.groupBoxFamily.TabStop = false;
            // 
            // labelXfnFamily
            // 
            resources.ApplyResources(this.labelXfnFamily, "labelXfnFamily");
            this.labelXfnFamily.Name = "labelXfnFamily";
            // 
            // groupBoxProfessional
            // 
            this.groupBoxProfessional.Controls.Add(this.labelXfnProfessional);
            resources.ApplyResources(this.groupBoxProfessional, "groupBoxProfessional");
            this.groupBoxProfessional.Name = "groupBoxProfessional";
            this.groupBoxProfessional.TabStop = false;
            // 
            // labelXfnProfessional
            // 
            resources.ApplyResources(this.labelXfnProfessional, "labelXfnProfessional");
            this.labelXfnProfessional.Name = "labelXfnProfessional";
            // 
            // labelXfnMe
            // 
            resources.ApplyResources(this.labelXfnMe, "labelXfnMe");
            this.labelXfnMe.Name = "labelXfnMe";
            // 
            // linkLabelHyperlinkAddress
            // 
            this.linkLabelHyperlinkAddress.AutoEllipsis = true;
            resources.ApplyResources(this.linkLabelHyperlinkAddress, "linkLabelHyperlinkAddress");
            this.linkLabelHyperlinkAddress.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelHyperlinkAddress.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabelHyperlinkAddress.Name = "linkLabelHyperlinkAddress";
            this.linkLabelHyperlinkAddress.TabStop = true;
            this.linkLabelHyperlinkAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHyperlinkAddress_LinkClicked);
            // 
            // linkLabelEditRelationships
            // 
            this.linkLabelEditRelationships.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelEditRelationships.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkLabelEditRelationships.Image = global::EvreVo.WindowsLiveWriter.Plugins.XfnLink.Properties.Resources.xfn;
            resources.ApplyResources(this.linkLabelEditRelationships, "linkLabelEditRelationships");
            this.linkLabelEditRelationships.Name = "linkLabelEditRelationships";
            this.linkLabelEditRelationships.TabStop = true;
            this.linkLabelEditRelationships.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEditRelationships_LinkClicked);
            // 
            // linklabelEditHyperlink
            // 
            this.linklabelEditHyperlink.BackColor = System.Drawing.Color.Transparent;
            this.linklabelEditHyperlink.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linklabelEditHyperlink.Image = global::EvreVo.WindowsLiveWriter.Plugins.XfnLink.Properties.Resources.InsertLink;
            resources.ApplyResources(this.linklabelEditHyperlink, "linklabelEditHyperlink");
            this.linklabelEditHyperlink.Name = "linklabelEditHyperlink";
            this.linklabelEditHyperlink.TabStop = true;
            this.linklabelEditHyperlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEditHyperlink_LinkClicked);
            // 
            // sectionHeaderControl2
            // 
            this.sectionHeaderControl2.HeaderText = "XFN Relationships";
            resources.ApplyResources(this.sectionHeaderControl2, "sectionHeaderControl2");
            this.sectionHeaderControl2.Name = "sectionHeaderControl2";
            // 
            // sectionHeaderControl3
            // 
            this.sectionHeaderControl3.HeaderText = "Settings";
            resources.ApplyResources(this.sectionHeaderControl3, "sectionHeaderControl3");
            this.sectionHeaderControl3.Name = "sectionHeaderControl3";
            // 
            // sectionHeaderControl1
            // 
            this.sectionHeaderControl1.HeaderText = "Link to";
            resources.ApplyResources(this.sectionHeaderControl1, "sectionHeaderControl1");
            this.sectionHeaderControl1.Name = "sectionHeaderControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabelHyperlinkAddress);
            this.Controls.Add(this.labelXfnMe);
            this.Controls.Add(this.groupBoxProfessional);
            this.Controls.Add(this.groupBoxFamily);
            this.Controls.Add(this.groupBoxGeographic);
            this.Controls.Add(this.groupBoxRomantic);
            this.Controls.Add(this.groupBoxFriendship);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.linkLabelEditRelationships);
            this.Controls.Add(this.linklabelEditHyperlink);
            this.Controls.Add(this.sectionHeaderControl2);
            this.Controls.Add(this.sectionHeaderControl3);
            this.Controls.Add(this.sectionHeaderControl1);
            this.Name = "XfnHyperlinkContentEditor";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxRomantic.ResumeLayout(false);
            this.groupBoxFriendship.ResumeLayout(false);
            this.groupBoxFriendship.PerformLayout();
            this.groupBoxGeographic.ResumeLayout(false);
            this.groupBoxGeographic.PerformLayout();
            this.groupBoxFamily.ResumeLayout(false);
            this.groupBoxFamily.PerformLayout();
            this.groupBoxProfessional.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Handles the <see cref="LinkLabel.LinkClicked"/> event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event data.</param>
        private void linkLabelEditHyperlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The current values are copied into the form before it opens. The `using` block
            // disposes the form once the dialog has closed, whatever its result.
            using (XfnLinkEditorForm form = new XfnLinkEditorForm()) {
                form.Hyperlink = settings.Hyperlink;
                form.LinkText = settings.LinkText;
                form.LinkTitle = settings.LinkTitle;
                form.NewWindow = settings.NewWindow;
                form.Rel = settings.Rel;

                // Modal and owned by this editor, so the handler waits here until the user closes
                // the dialog.
                DialogResult result = form.ShowDialog(this);

                switch (result) {
                    case DialogResult.OK:
                        // Each string setter trims its value before storing it, so leading and
                        // trailing spaces typed in the dialog are not kept.
                        settings.Hyperlink = form.Hyperlink;
                        settings.LinkText = form.LinkText;
                        settings.LinkTitle = form.LinkTitle;
                        settings.NewWindow = form.NewWindow;
                        settings.Rel = form.Rel;

                        // Update with new properties
                        OnSelectedContentChanged();
                        // Both overrides rebuild `settings` and the labels from the stored
                        // properties. `OnContentEdited` also runs the base implementation, which
                        // reports the change to the host.
                        OnContentEdited();

                        break;
                    // Cancel, or any result other than OK, leaves the stored properties as they
                    // were.
                    default: break;
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="LinkLabel.LinkClicked"/> event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event data.</param>
        private void linkLabelEditRelationships_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The form gets the settings object as well, but the tags are still passed and read
            // back through its `XfnTags` property.
            using(XfnRelationshipEditorForm form = new XfnRelationshipEditorForm(settings)) {
                form.XfnTags = settings.XfnTags;

                DialogResult result = form.ShowDialog(this);

                switch (result) {
                    case DialogResult.OK:
                        // The tags are stored only on OK, so a cancelled dialog leaves the stored
                        // tags as they were.
                        settings.XfnTags = form.XfnTags;

                        // Update with new properties
                        OnSelectedContentChanged();
                        OnContentEdited();

                        break;
                    default: break;
                }
            }
        }

        private void linkLabelHyperlinkAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The handler is wired only to `linkLabelHyperlinkAddress`, so the sender is that
            // label and its text is the stored hyperlink.
            LinkLabel sourceObject = sender as LinkLabel;

            // The displayed address is passed to the shell, so it opens with whatever handler the
            // system has for it. An empty label, or an address that no handler opens, does nothing.
            if (UrlHelper.IsUrl(sourceObject.Text)) {
                try {
                    Process.Start(sourceObject.Text);
                } catch (Win32Exception) {
                }
            }
        }

        /// <summary>
        /// This allows us to easily update our own control with the XFN tags returned
        /// from the editor form
        /// </summary>
        /// <param name="tag">XFN Exact string</param>
        private void ParseXfnTag(string tag) {
            // Parse the Xfn attributes
            string xfnString = tag.ToLowerInvariant();
            // Lowercasing first lets "Friend" match "friend". With "Friend MET co-worker", the
            // parts are "friend", "met" and "co-worker". Friendship shows "Friend", the Me label
            // shows the met sentence, and Professional shows "Coworker" followed by a newline.
            // Extra spaces give empty parts that match no tag.
            string[] parts = xfnString.Split(' ');
            // `Split` returns at least one element, so an empty tag string still reaches the
            // resets below and every label is cleared to its empty text.
            if (parts.Length > 0) {
                // A working copy that each category checks and removes from. Tags that no category
                // knows stay in it and are ignored.
                List<string> remainingTags = new List<string>(parts);

                #region Relationships are grouped somewhat roughly into their thematic groups

                // Family shows one value. A later match overwrites an earlier one, so the fixed
                // order decides the result: "child parent" shows "Parent", and "kin" beats every
                // other family tag.
                labelXfnFamily.Text = "None specified.";
                if (remainingTags.Contains("child")) {
                    labelXfnFamily.Text = "Child";
                    remainingTags.Remove("child");
                }
                if (remainingTags.Contains("parent")) {
                    labelXfnFamily.Text = "Parent";
                    remainingTags.Remove("parent");
                }
                if (remainingTags.Contains("sibling")) {
                    labelXfnFamily.Text = "Sibling";
                    remainingTags.Remove("sibling");
                }
                if (remainingTags.Contains("spouse")) {
                    labelXfnFamily.Text = "Spouse";
                    remainingTags.Remove("spouse");
                }
                if (remainingTags.Contains("kin")) {
                    labelXfnFamily.Text = "Kin";
                    remainingTags.Remove("kin");
                }


                // Single value, as with family: "friend" wins over "acquaintance", which wins over
                // "contact".
                labelXfnFriendship.Text = "None specified.";
                if (remainingTags.Contains("contact")) {
                    labelXfnFriendship.Text = "Contact";
                    remainingTags.Remove("contact");
                }
                if (remainingTags.Contains("acquaintance")) {
                    labelXfnFriendship.Text = "Acquaintance";
                    remainingTags.Remove("acquaintance");
                }
                if (remainingTags.Contains("friend")) {
                    labelXfnFriendship.Text = "Friend";
                    remainingTags.Remove("friend");
                }


                // "neighbor" wins over "co-resident" when both are present.
                labelXfnGeographic.Text = "None specified.";
                if (remainingTags.Contains("co-resident")) {
                    labelXfnGeographic.Text = "Co-resident";
                    remainingTags.Remove("co-resident");
                }
                if (remainingTags.Contains("neighbor")) {
                    labelXfnGeographic.Text = "Neighbor";
                    remainingTags.Remove("neighbor");
                }


                // Every parse ends with the met or the not-met sentence in this label, or with "Me"
                // for a link to oneself, which is checked last so that it is not overwritten.
                labelXfnMe.Text = "You have not met this person.";
                if (remainingTags.Contains("met")) {
                    labelXfnMe.Text = "You have met this person.";
                    remainingTags.Remove("met");
                }
                if (remainingTags.Contains("me")) {
                    labelXfnMe.Text = "Me";
                    remainingTags.Remove("me");
                }


                // Professional shows more than one value: both tags give "Coworker", a newline,
                // then "Colleague". Only "co-worker" leaves a trailing newline.
                labelXfnProfessional.Text = string.Empty;
                if (remainingTags.Contains("co-worker")) {
                    labelXfnProfessional.Text = "Coworker" + Environment.NewLine;
                    remainingTags.Remove("co-worker");
                }
                if (remainingTags.Contains("colleague")) {
                    labelXfnProfessional.Text += "Colleague";
                    remainingTags.Remove("colleague");
                }
                // Reached with an empty text only when neither professional tag matched.
                if (string.IsNullOrEmpty(labelXfnProfessional.Text)) labelXfnProfessional.Text = "None specified.";


                // Romantic tags are appended in the fixed order muse, crush, date, sweetheart,
                // whatever their order in the input. "sweetheart muse" shows "Muse", a newline,
                // then "Sweetheart".
                labelXfnRomantic.Text = string.Empty;
                if (remainingTags.Contains("muse")) {
                    labelXfnRomantic.Text = "Muse" + Environment.NewLine;
                    remainingTags.Remove("muse");
                }
                if (remainingTags.Contains("crush")) {
                    labelXfnRomantic.Text += "Crush" + Environment.NewLine;
                    remainingTags.Remove("crush");
                }

                if (remainingTags.Contains("date")) {
                    labelXfnRomantic.Text += "Date" + Environment.NewLine;
                    remainingTags.Remove("date");
                }
                if (remainingTags.Contains("sweetheart")) {
                    labelXfnRomantic.Text += "Sweetheart";
                    remainingTags.Remove("sweetheart");
                }
                // Same fallback as Professional when no romantic tag matched.
                if (string.IsNullOrEmpty(labelXfnRomantic.Text)) labelXfnRomantic.Text = "None specified.";
                #endregion
            }
        }

        #region Constructor(s) & Dispose
        /// <summary>
        /// Initializes a new instance of the <see cref="XfnHyperlinkContentEditor"/> class.
        /// </summary>
        /// <param name="contentEditorSite">Content editor site.</param>
        /// <param name="defaultSettings">Default settings.</param>
        public XfnHyperlinkContentEditor(ISmartContentEditorSite contentEditorSite, XfnHyperlinkSettings defaultSettings) {
            // This call is required by the designer.
            InitializeComponent();
            
            // Add any initialization after the InitializeComponent() call.  
            this.contentEditorSite = contentEditorSite;
            this.defaultSettings = defaultSettings;
        }
        #endregion

        /// <summary>
        /// Called when the SelectedContent has been edited.
        /// </summary>
        protected override void OnContentEdited() {
            base.OnContentEdited();
            // The wrapper is built after the base call and reads the current selection's
            // properties. This is why the dialog handlers can refresh the display just by calling
            // this method.
            settings = new XfnHyperlinkSettings(this.SelectedContent.Properties);

            // Get relevant Xfn Tags for the values and check Xfn attributes
            this.ParseXfnTag(this.settings.XfnTags);
            // Shows the stored address as is, or an empty label when none is stored, since the
            // getter defaults to an empty string.
            this.linkLabelHyperlinkAddress.Text = this.settings.Hyperlink;
        }

        /// <summary>
        /// Called when SelectedContent has changed.
        /// </summary>
        protected override void OnSelectedContentChanged() {
            base.OnSelectedContentChanged();
            // Runs when the host selects different content and after each dialog OK. It keeps
            // `settings` and the labels bound to the item now selected.
            settings = new XfnHyperlinkSettings(this.SelectedContent.Properties);

            // Get relevant Xfn Tags for the values and check Xfn attributes
            this.ParseXfnTag(this.settings.XfnTags);
            this.linkLabelHyperlinkAddress.Text = this.settings.Hyperlink;
        }
    }
}
