using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace EvreVo.WindowsLiveWriter.Plugins.XfnLink
{
    /// <summary>
    /// Panel of XFN relationship controls. Each tagged control carries its rel token in Tag, and
    /// both BuildRelTag and ParseRelTag compare against it, so editing a Tag changes the markup
    /// read and written. Family, friendship and geographic are radio groups with an untagged None
    /// button, so each yields at most one token.
    /// </summary>
    public class XfnRelationships : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wired to both Click and CheckedChanged. It only copies Checked into the Enabled state,
        /// so firing twice is harmless. Disabling leaves the other controls' Checked state as it
        /// was, and BuildRelTag reads that state regardless of Enabled.
        /// </summary>
        private void checkBoxXfnMe_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing when the sender is not a CheckBox.
            CheckBox lSender = (sender as CheckBox);
            if (lSender != null)
            {
                if (lSender.Checked)
                {
                    checkBoxXfnMet.Enabled = false;
                    groupBoxFriendship.Enabled = false;
                    groupBoxGeographic.Enabled = false;
                    groupBoxFamily.Enabled = false;
                    groupBoxProfessional.Enabled = false;
                    groupBoxRomantic.Enabled = false;
                }
                else
                {
                    checkBoxXfnMet.Enabled = true;
                    groupBoxFriendship.Enabled = true;
                    groupBoxGeographic.Enabled = true;
                    groupBoxFamily.Enabled = true;
                    groupBoxProfessional.Enabled = true;
                    groupBoxRomantic.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public XfnRelationships()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compute the rel="xxx" attribute from user's selection.
        /// </summary>
        public string BuildRelTag()
        {
            // Tokens come out in this fixed order, not in the order they were parsed: me, family,
            // friendship, geographic, met, professional, romantic. For example, checking Met,
            // Friend and Me gives "me friend met". The None buttons are never read, as they have
            // no Tag.
            List<string> tags = new List<string>();

            if (checkBoxXfnMe.Checked)
            {
                tags.Add(checkBoxXfnMe.Tag.ToString());
            }

            if (radioButtonXfnChild.Checked)
            {
                tags.Add(radioButtonXfnChild.Tag.ToString());
            }
            if (radioButtonXfnParent.Checked)
            {
                tags.Add(radioButtonXfnParent.Tag.ToString());
            }
            if (radioButtonXfnSibling.Checked)
            {
                tags.Add(radioButtonXfnSibling.Tag.ToString());
            }
            if (radioButtonXfnSpouse.Checked)
            {
                tags.Add(radioButtonXfnSpouse.Tag.ToString());
            }
            if (radioButtonXfnKin.Checked)
            {
                tags.Add(radioButtonXfnKin.Tag.ToString());
            }

            if (radioButtonXfnContact.Checked)
            {
                tags.Add(radioButtonXfnContact.Tag.ToString());
            }
            if (radioButtonXfnAcquaintance.Checked)
            {
                tags.Add(radioButtonXfnAcquaintance.Tag.ToString());
            }
            if (radioButtonXfnFriend.Checked)
            {
                tags.Add(radioButtonXfnFriend.Tag.ToString());
            }

            if (radioButtonXfnCoresident.Checked)
            {
                tags.Add(radioButtonXfnCoresident.Tag.ToString());
            }
            if (radioButtonXfnNeighbor.Checked)
            {
                tags.Add(radioButtonXfnNeighbor.Tag.ToString());
            }

            if (checkBoxXfnMet.Checked)
            {
                tags.Add(checkBoxXfnMet.Tag.ToString());
            }

            if (checkBoxXfnCoworker.Checked)
            {
                tags.Add(checkBoxXfnCoworker.Tag.ToString());
            }
            if (checkBoxXfnColleague.Checked)
            {
                tags.Add(checkBoxXfnColleague.Tag.ToString());
            }

            if (checkBoxXfnMuse.Checked)
            {
                tags.Add(checkBoxXfnMuse.Tag.ToString());
            }
            if (checkBoxXfnCrush.Checked)
            {
                tags.Add(checkBoxXfnCrush.Tag.ToString());
            }
            if (checkBoxXfnDate.Checked)
            {
                tags.Add(checkBoxXfnDate.Tag.ToString());
            }
            if (checkBoxXfnSweetheart.Checked)
            {
                tags.Add(checkBoxXfnSweetheart.Tag.ToString());
            }

            // With nothing checked this is the empty string.
            return String.Join(" ", tags.ToArray());
        }

        /// <summary>
        /// Parse input rel attribute and set check-boxes.
        /// </summary>
        public void ParseRelTag(string tag)
        {
            // Lowercased so that "Friend" matches the "friend" tag, since all tags are lowercase.
            // A null tag throws here.
            string lTag = tag.ToLowerInvariant();
            // Only single spaces separate tokens. Double spaces give empty entries, tabs or other
            // whitespace keep words joined, and neither matches any tag.
            string[] lRawTags = lTag.Split(' ');
            // Empty input still enters the block, so the three radio groups are still reset to
            // None.
            if (lRawTags.Length > 0)
            {
                // Layout is held while many controls change and resumed once at the end.
                this.SuspendLayout();
                
                List<string> lTags = new List<string>(lRawTags);
                // Check boxes are only ever set here, never cleared, so parsing onto a panel that
                // already has checks keeps them.
                if (lTags.Contains(checkBoxXfnMe.Tag.ToString()))
                {
                    // This raises CheckedChanged, which disables the groups. Setting Checked from
                    // code below still works on disabled controls.
                    checkBoxXfnMe.Checked = true;
                    lTags.Remove(checkBoxXfnMe.Tag.ToString());
                }

                // Reset first so that a missing family token leaves None. If several are present,
                // the last one tested wins because the buttons are exclusive: "child parent" ends
                // on Parent.
                radioButtonXfnFamilyNone.Checked = true;
                if (lTags.Contains(radioButtonXfnChild.Tag.ToString()))
                {
                    radioButtonXfnChild.Checked = true;
                    lTags.Remove(radioButtonXfnChild.Tag.ToString());
                }
                if (lTags.Contains(radioButtonXfnParent.Tag.ToString()))
                {
                    radioButtonXfnParent.Checked = true;
                    lTags.Remove(radioButtonXfnParent.Tag.ToString());
                }
                if (lTags.Contains(radioButtonXfnSibling.Tag.ToString()))
                {
                    radioButtonXfnSibling.Checked = true;
                    lTags.Remove(radioButtonXfnSibling.Tag.ToString());
                }
                if (lTags.Contains(radioButtonXfnSpouse.Tag.ToString()))
                {
                    radioButtonXfnSpouse.Checked = true;
                    lTags.Remove(radioButtonXfnSpouse.Tag.ToString());
                }
                if (lTags.Contains(radioButtonXfnKin.Tag.ToString()))
                {
                    radioButtonXfnKin.Checked = true;
                    lTags.Remove(radioButtonXfnKin.Tag.ToString());
                }

                // Same reset-then-match rule as the family group.
                radioButtonXfnFriendshipNone.Checked = true;
                if (lTags.Contains(radioButtonXfnContact.Tag.ToString()))
                {
                    radioButtonXfnContact.Checked = true;
                    lTags.Remove(radioButtonXfnContact.Tag.ToString());
                }
                if (lTags.Contains(radioButtonXfnAcquaintance.Tag.ToString()))
                {
                    radioButtonXfnAcquaintance.Checked = true;
                    lTags.Remove(radioButtonXfnAcquaintance.Tag.ToString());
                }
                if (lTags.Contains(radioButtonXfnFriend.Tag.ToString()))
                {
                    radioButtonXfnFriend.Checked = true;
                    lTags.Remove(radioButtonXfnFriend.Tag.ToString());
                }

                // Same reset-then-match rule: "co-resident neighbor" ends on Neighbor.
                radioButtonXfnGeographicNone.Checked = true;
                if (lTags.Contains(radioButtonXfnCoresident.Tag.ToString()))
                {
                    radioButtonXfnCoresident.Checked = true;
                    lTags.Remove(radioButtonXfnCoresident.Tag.ToString());
                }
                if (lTags.Contains(radioButtonXfnNeighbor.Tag.ToString()))
                {
                    radioButtonXfnNeighbor.Checked = true;
                    lTags.Remove(radioButtonXfnNeighbor.Tag.ToString());
                }

                if (lTags.Contains(checkBoxXfnMet.Tag.ToString()))
                {
                    checkBoxXfnMet.Checked = true;
                    lTags.Remove(checkBoxXfnMet.Tag.ToString());
                }

                if (lTags.Contains(checkBoxXfnCoworker.Tag.ToString()))
                {
                    checkBoxXfnCoworker.Checked = true;
                    lTags.Remove(checkBoxXfnCoworker.Tag.ToString());
                }
                if (lTags.Contains(checkBoxXfnColleague.Tag.ToString()))
                {
                    checkBoxXfnColleague.Checked = true;
                    lTags.Remove(checkBoxXfnColleague.Tag.ToString());
                }

                if (lTags.Contains(checkBoxXfnMuse.Tag.ToString()))
                {
                    checkBoxXfnMuse.Checked = true;
                    lTags.Remove(checkBoxXfnMuse.Tag.ToString());
                }
                if (lTags.Contains(checkBoxXfnCrush.Tag.ToString()))
                {
                    checkBoxXfnCrush.Checked = true;
                    lTags.Remove(checkBoxXfnCrush.Tag.ToString());
                }
                if (lTags.Contains(checkBoxXfnDate.Tag.ToString()))
                {
                    checkBoxXfnDate.Checked = true;
                    lTags.Remove(checkBoxXfnDate.Tag.ToString());
                }
                if (lTags.Contains(checkBoxXfnSweetheart.Tag.ToString()))
                {
                    checkBoxXfnSweetheart.Checked = true;
                    lTags.Remove(checkBoxXfnSweetheart.Tag.ToString());
                }
                
                this.ResumeLayout();
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxXfnMe = new System.Windows.Forms.CheckBox();
            this.groupBoxProfessional = new System.Windows.Forms.GroupBox();
            this.checkBoxXfnColleague = new System.Windows.Forms.CheckBox();
            this.checkBoxXfnCoworker = new System.Windows.Forms.CheckBox();
            this.groupBoxFamily = new System.Windows.Forms.GroupBox();
            this.radioButtonXfnFamilyNone = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnKin = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnSpouse = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnSibling = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnParent = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnChild = new System.Windows.Forms.RadioButton();
            this.groupBoxGeographic = new System.Windows.Forms.GroupBox();
            this.radioButtonXfnGeographicNone = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnNeighbor = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnCoresident = new System.Windows.Forms.RadioButton();
            this.checkBoxXfnMet = new System.Windows.Forms.CheckBox();
            this.groupBoxRomantic = new System.Windows.Forms.GroupBox();
            this.checkBoxXfnSweetheart = new System.Windows.Forms.CheckBox();
            this.checkBoxXfnDate = new System.Windows.Forms.CheckBox();
            this.checkBoxXfnCrush = new System.Windows.Forms.CheckBox();
            this.checkBoxXfnMuse = new System.Windows.Forms.CheckBox();
            this.groupBoxFriendship = new System.Windows.Forms.GroupBox();
            this.radioButtonXfnFriendshipNone = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnFriend = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnAcquaintance = new System.Windows.Forms.RadioButton();
            this.radioButtonXfnContact = new System.Windows.Forms.RadioButton();
            this.groupBoxProfessional.SuspendLayout();
            this.groupBoxFamily.SuspendLayout();
            this.groupBoxGeographic.SuspendLayout();
            this.groupBoxRomantic.SuspendLayout();
            this.groupBoxFriendship.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxXfnMe
            // 
            this.checkBoxXfnMe.AutoSize = true;
            this.checkBoxXfnMe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXfnMe.Location = new System.Drawing.Point(12, 3);
            this.checkBoxXfnMe.Name = "checkBoxXfnMe";
            this.checkBoxXfnMe.Size = new System.Drawing.Size(41, 17);
            this.checkBoxXfnMe.TabIndex = 18;
            this.checkBoxXfnMe.Tag = "me";
            this.checkBoxXfnMe.Text = "Me";
            this.checkBoxXfnMe.UseVisualStyleBackColor = true;
            this.checkBoxXfnMe.Click += new System.EventHandler(this.checkBoxXfnMe_CheckedChanged);
            this.checkBoxXfnMe.CheckedChanged += new System.EventHandler(this.checkBoxXfnMe_CheckedChanged);
            // 
            // groupBoxProfessional
            // 
            this.groupBoxProfessional.Controls.Add(this.checkBoxXfnColleague);
            this.groupBoxProfessional.Controls.Add(this.checkBoxXfnCoworker);
            this.groupBoxProfessional.Location = new System.Drawing.Point(109, 26);
            this.groupBoxProfessional.Name = "groupBoxProfessional";
            this.groupBoxProfessional.Size = new System.Drawing.Size(101, 119);
            this.groupBoxProfessional.TabIndex = 21;
            this.groupBoxProfessional.TabStop = false;
            this.groupBoxProfessional.Text = "Professional";
            // 
            // checkBoxXfnColleague
            // 
            this.checkBoxXfnColleague.AutoSize = true;
            this.checkBoxXfnColleague.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXfnColleague.Location = new System.Drawing.Point(7, 45);
            this.checkBoxXfnColleague.Name = "checkBoxXfnColleague";
            this.checkBoxXfnColleague.Size = new System.Drawing.Size(73, 17);
            this.checkBoxXfnColleague.TabIndex = 1;
            this.checkBoxXfnColleague.Tag = "colleague";
            this.checkBoxXfnColleague.Text = "Colleague";
            this.checkBoxXfnColleague.UseVisualStyleBackColor = true;
            // 
            // checkBoxXfnCoworker
            // 
            this.checkBoxXfnCoworker.AutoSize = true;
            this.checkBoxXfnCoworker.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXfnCoworker.Location = new System.Drawing.Point(7, 21);
            this.checkBoxXfnCoworker.Name = "checkBoxXfnCoworker";
            this.checkBoxXfnCoworker.Size = new System.Drawing.Size(74, 17);
            this.checkBoxXfnCoworker.TabIndex = 0;
            this.checkBoxXfnCoworker.Tag = "co-worker";
            this.checkBoxXfnCoworker.Text = "Co-worker";
            this.checkBoxXfnCoworker.UseVisualStyleBackColor = true;
            // 
            // groupBoxFamily
            // 
            this.groupBoxFamily.Controls.Add(this.radioButtonXfnFamilyNone);
            this.groupBoxFamily.Controls.Add(this.radioButtonXfnKin);
            this.groupBoxFamily.Controls.Add(this.radioButtonXfnSpouse);
            this.groupBoxFamily.Controls.Add(this.radioButtonXfnSibling);
            this.groupBoxFamily.Controls.Add(this.radioButtonXfnParent);
            this.groupBoxFamily.Controls.Add(this.radioButtonXfnChild);
            this.groupBoxFamily.Location = new System.Drawing.Point(109, 151);
            this.groupBoxFamily.Name = "groupBoxFamily";
            this.groupBoxFamily.Size = new System.Drawing.Size(208, 119);
            this.groupBoxFamily.TabIndex = 24;
            this.groupBoxFamily.TabStop = false;
            this.groupBoxFamily.Text = "Family";
            // 
            // radioButtonXfnFamilyNone
            // 
            this.radioButtonXfnFamilyNone.AutoSize = true;
            this.radioButtonXfnFamilyNone.Checked = true;
            this.radioButtonXfnFamilyNone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnFamilyNone.Location = new System.Drawing.Point(104, 68);
            this.radioButtonXfnFamilyNone.Name = "radioButtonXfnFamilyNone";
            this.radioButtonXfnFamilyNone.Size = new System.Drawing.Size(51, 17);
            this.radioButtonXfnFamilyNone.TabIndex = 5;
            this.radioButtonXfnFamilyNone.TabStop = true;
            this.radioButtonXfnFamilyNone.Text = "None";
            this.radioButtonXfnFamilyNone.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnKin
            // 
            this.radioButtonXfnKin.AutoSize = true;
            this.radioButtonXfnKin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnKin.Location = new System.Drawing.Point(104, 44);
            this.radioButtonXfnKin.Name = "radioButtonXfnKin";
            this.radioButtonXfnKin.Size = new System.Drawing.Size(40, 17);
            this.radioButtonXfnKin.TabIndex = 4;
            this.radioButtonXfnKin.Tag = "kin";
            this.radioButtonXfnKin.Text = "Kin";
            this.radioButtonXfnKin.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnSpouse
            // 
            this.radioButtonXfnSpouse.AutoSize = true;
            this.radioButtonXfnSpouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnSpouse.Location = new System.Drawing.Point(104, 21);
            this.radioButtonXfnSpouse.Name = "radioButtonXfnSpouse";
            this.radioButtonXfnSpouse.Size = new System.Drawing.Size(61, 17);
            this.radioButtonXfnSpouse.TabIndex = 3;
            this.radioButtonXfnSpouse.Tag = "spouse";
            this.radioButtonXfnSpouse.Text = "Spouse";
            this.radioButtonXfnSpouse.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnSibling
            // 
            this.radioButtonXfnSibling.AutoSize = true;
            this.radioButtonXfnSibling.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnSibling.Location = new System.Drawing.Point(7, 65);
            this.radioButtonXfnSibling.Name = "radioButtonXfnSibling";
            this.radioButtonXfnSibling.Size = new System.Drawing.Size(56, 17);
            this.radioButtonXfnSibling.TabIndex = 2;
            this.radioButtonXfnSibling.Tag = "sibling";
            this.radioButtonXfnSibling.Text = "Sibling";
            this.radioButtonXfnSibling.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnParent
            // 
            this.radioButtonXfnParent.AutoSize = true;
            this.radioButtonXfnParent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnParent.Location = new System.Drawing.Point(6, 41);
            this.radioButtonXfnParent.Name = "radioButtonXfnParent";
            this.radioButtonXfnParent.Size = new System.Drawing.Size(56, 17);
            this.radioButtonXfnParent.TabIndex = 1;
            this.radioButtonXfnParent.Tag = "parent";
            this.radioButtonXfnParent.Text = "Parent";
            this.radioButtonXfnParent.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnChild
            // 
            this.radioButtonXfnChild.AutoSize = true;
            this.radioButtonXfnChild.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnChild.Location = new System.Drawing.Point(6, 18);
            this.radioButtonXfnChild.Name = "radioButtonXfnChild";
            this.radioButtonXfnChild.Size = new System.Drawing.Size(48, 17);
            this.radioButtonXfnChild.TabIndex = 0;
            this.radioButtonXfnChild.Tag = "child";
            this.radioButtonXfnChild.Text = "Child";
            this.radioButtonXfnChild.UseVisualStyleBackColor = true;
            // 
            // groupBoxGeographic
            // 
            this.groupBoxGeographic.Controls.Add(this.radioButtonXfnGeographicNone);
            this.groupBoxGeographic.Controls.Add(this.radioButtonXfnNeighbor);
            this.groupBoxGeographic.Controls.Add(this.radioButtonXfnCoresident);
            this.groupBoxGeographic.Location = new System.Drawing.Point(216, 26);
            this.groupBoxGeographic.Name = "groupBoxGeographic";
            this.groupBoxGeographic.Size = new System.Drawing.Size(101, 119);
            this.groupBoxGeographic.TabIndex = 22;
            this.groupBoxGeographic.TabStop = false;
            this.groupBoxGeographic.Text = "Geographic";
            // 
            // radioButtonXfnGeographicNone
            // 
            this.radioButtonXfnGeographicNone.AutoSize = true;
            this.radioButtonXfnGeographicNone.Checked = true;
            this.radioButtonXfnGeographicNone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnGeographicNone.Location = new System.Drawing.Point(7, 66);
            this.radioButtonXfnGeographicNone.Name = "radioButtonXfnGeographicNone";
            this.radioButtonXfnGeographicNone.Size = new System.Drawing.Size(51, 17);
            this.radioButtonXfnGeographicNone.TabIndex = 2;
            this.radioButtonXfnGeographicNone.TabStop = true;
            this.radioButtonXfnGeographicNone.Text = "None";
            this.radioButtonXfnGeographicNone.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnNeighbor
            // 
            this.radioButtonXfnNeighbor.AutoSize = true;
            this.radioButtonXfnNeighbor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnNeighbor.Location = new System.Drawing.Point(7, 42);
            this.radioButtonXfnNeighbor.Name = "radioButtonXfnNeighbor";
            this.radioButtonXfnNeighbor.Size = new System.Drawing.Size(68, 17);
            this.radioButtonXfnNeighbor.TabIndex = 1;
            this.radioButtonXfnNeighbor.Tag = "neighbor";
            this.radioButtonXfnNeighbor.Text = "Neighbor";
            this.radioButtonXfnNeighbor.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnCoresident
            // 
            this.radioButtonXfnCoresident.AutoSize = true;
            this.radioButtonXfnCoresident.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnCoresident.Location = new System.Drawing.Point(7, 18);
            this.radioButtonXfnCoresident.Name = "radioButtonXfnCoresident";
            this.radioButtonXfnCoresident.Size = new System.Drawing.Size(78, 17);
            this.radioButtonXfnCoresident.TabIndex = 0;
            this.radioButtonXfnCoresident.Tag = "co-resident";
            this.radioButtonXfnCoresident.Text = "Co-resident";
            this.radioButtonXfnCoresident.UseVisualStyleBackColor = true;
            // 
            // checkBoxXfnMet
            // 
            this.checkBoxXfnMet.AutoSize = true;
            this.checkBoxXfnMet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXfnMet.Location = new System.Drawing.Point(66, 3);
            this.checkBoxXfnMet.Name = "checkBoxXfnMet";
            this.checkBoxXfnMet.Size = new System.Drawing.Size(44, 17);
            this.checkBoxXfnMet.TabIndex = 19;
            this.checkBoxXfnMet.Tag = "met";
            this.checkBoxXfnMet.Text = "Met";
            this.checkBoxXfnMet.UseVisualStyleBackColor = true;
            // 
            // groupBoxRomantic
            // 
            this.groupBoxRomantic.Controls.Add(this.checkBoxXfnSweetheart);
            this.groupBoxRomantic.Controls.Add(this.checkBoxXfnDate);
            this.groupBoxRomantic.Controls.Add(this.checkBoxXfnCrush);
            this.groupBoxRomantic.Controls.Add(this.checkBoxXfnMuse);
            this.groupBoxRomantic.Location = new System.Drawing.Point(2, 151);
            this.groupBoxRomantic.Name = "groupBoxRomantic";
            this.groupBoxRomantic.Size = new System.Drawing.Size(101, 119);
            this.groupBoxRomantic.TabIndex = 23;
            this.groupBoxRomantic.TabStop = false;
            this.groupBoxRomantic.Text = "Romantic";
            // 
            // checkBoxXfnSweetheart
            // 
            this.checkBoxXfnSweetheart.AutoSize = true;
            this.checkBoxXfnSweetheart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXfnSweetheart.Location = new System.Drawing.Point(7, 93);
            this.checkBoxXfnSweetheart.Name = "checkBoxXfnSweetheart";
            this.checkBoxXfnSweetheart.Size = new System.Drawing.Size(80, 17);
            this.checkBoxXfnSweetheart.TabIndex = 3;
            this.checkBoxXfnSweetheart.Tag = "sweetheart";
            this.checkBoxXfnSweetheart.Text = "Sweetheart";
            this.checkBoxXfnSweetheart.UseVisualStyleBackColor = true;
            // 
            // checkBoxXfnDate
            // 
            this.checkBoxXfnDate.AutoSize = true;
            this.checkBoxXfnDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXfnDate.Location = new System.Drawing.Point(7, 69);
            this.checkBoxXfnDate.Name = "checkBoxXfnDate";
            this.checkBoxXfnDate.Size = new System.Drawing.Size(49, 17);
            this.checkBoxXfnDate.TabIndex = 2;
            this.checkBoxXfnDate.Tag = "date";
            this.checkBoxXfnDate.Text = "Date";
            this.checkBoxXfnDate.UseVisualStyleBackColor = true;
            // 
            // checkBoxXfnCrush
            // 
            this.checkBoxXfnCrush.AutoSize = true;
            this.checkBoxXfnCrush.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXfnCrush.Location = new System.Drawing.Point(7, 45);
            this.checkBoxXfnCrush.Name = "checkBoxXfnCrush";
            this.checkBoxXfnCrush.Size = new System.Drawing.Size(53, 17);
            this.checkBoxXfnCrush.TabIndex = 1;
            this.checkBoxXfnCrush.Tag = "crush";
            this.checkBoxXfnCrush.Text = "Crush";
            this.checkBoxXfnCrush.UseVisualStyleBackColor = true;
            // 
            // checkBoxXfnMuse
            // 
            this.checkBoxXfnMuse.AutoSize = true;
            this.checkBoxXfnMuse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXfnMuse.Location = new System.Drawing.Point(7, 21);
            this.checkBoxXfnMuse.Name = "checkBoxXfnMuse";
            this.checkBoxXfnMuse.Size = new System.Drawing.Size(52, 17);
            this.checkBoxXfnMuse.TabIndex = 0;
            this.checkBoxXfnMuse.Tag = "muse";
            this.checkBoxXfnMuse.Text = "Muse";
            this.checkBoxXfnMuse.UseVisualStyleBackColor = true;
            // 
            // groupBoxFriendship
            // 
            this.groupBoxFriendship.Controls.Add(this.radioButtonXfnFriendshipNone);
            this.groupBoxFriendship.Controls.Add(this.radioButtonXfnFriend);
            this.groupBoxFriendship.Controls.Add(this.radioButtonXfnAcquaintance);
            this.groupBoxFriendship.Controls.Add(this.radioButtonXfnContact);
            this.groupBoxFriendship.Location = new System.Drawing.Point(2, 26);
            this.groupBoxFriendship.Name = "groupBoxFriendship";
            this.groupBoxFriendship.Size = new System.Drawing.Size(101, 119);
            this.groupBoxFriendship.TabIndex = 20;
            this.groupBoxFriendship.TabStop = false;
            this.groupBoxFriendship.Text = "Friendship";
            // 
            // radioButtonXfnFriendshipNone
            // 
            this.radioButtonXfnFriendshipNone.AutoSize = true;
            this.radioButtonXfnFriendshipNone.Checked = true;
            this.radioButtonXfnFriendshipNone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnFriendshipNone.Location = new System.Drawing.Point(7, 93);
            this.radioButtonXfnFriendshipNone.Name = "radioButtonXfnFriendshipNone";
            this.radioButtonXfnFriendshipNone.Size = new System.Drawing.Size(51, 17);
            this.radioButtonXfnFriendshipNone.TabIndex = 3;
            this.radioButtonXfnFriendshipNone.TabStop = true;
            this.radioButtonXfnFriendshipNone.Text = "None";
            this.radioButtonXfnFriendshipNone.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnFriend
            // 
            this.radioButtonXfnFriend.AutoSize = true;
            this.radioButtonXfnFriend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnFriend.Location = new System.Drawing.Point(7, 69);
            this.radioButtonXfnFriend.Name = "radioButtonXfnFriend";
            this.radioButtonXfnFriend.Size = new System.Drawing.Size(54, 17);
            this.radioButtonXfnFriend.TabIndex = 2;
            this.radioButtonXfnFriend.Tag = "friend";
            this.radioButtonXfnFriend.Text = "Friend";
            this.radioButtonXfnFriend.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnAcquaintance
            // 
            this.radioButtonXfnAcquaintance.AutoSize = true;
            this.radioButtonXfnAcquaintance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnAcquaintance.Location = new System.Drawing.Point(7, 45);
            this.radioButtonXfnAcquaintance.Name = "radioButtonXfnAcquaintance";
            this.radioButtonXfnAcquaintance.Size = new System.Drawing.Size(91, 17);
            this.radioButtonXfnAcquaintance.TabIndex = 1;
            this.radioButtonXfnAcquaintance.Tag = "acquaintance";
            this.radioButtonXfnAcquaintance.Text = "Acquaintance";
            this.radioButtonXfnAcquaintance.UseVisualStyleBackColor = true;
            // 
            // radioButtonXfnContact
            // 
            this.radioButtonXfnContact.AutoSize = true;
            this.radioButtonXfnContact.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonXfnContact.Location = new System.Drawing.Point(7, 21);
            this.radioButtonXfnContact.Name = "radioButtonXfnContact";
            this.radioButtonXfnContact.Size = new System.Drawing.Size(62, 17);
            this.radioButtonXfnContact.TabIndex = 0;
            this.radioButtonXfnContact.Tag = "contact";
            this.radioButtonXfnContact.Text = "Contact";
            this.radioButtonXfnContact.UseVisualStyleBackColor = true;
            // 
            // XfnRelationships
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxXfnMe);
            this.Controls.Add(this.groupBoxProfessional);
            this.Controls.Add(this.groupBoxFamily);
            this.Controls.Add(this.groupBoxGeographic);
            this.Controls.Add(this.checkBoxXfnMet);
            this.Controls.Add(this.groupBoxRomantic);
            this.Controls.Add(this.groupBoxFriendship);
            this.Name = "XfnRelationships";
            this.Size = new System.Drawing.Size(324, 277);
            this.groupBoxProfessional.ResumeLayout(false);
            this.groupBoxProfessional.PerformLayout();
            this.groupBoxFamily.ResumeLayout(false);
            this.groupBoxFamily.PerformLayout();
            this.groupBoxGeographic.ResumeLayout(false);
            this.groupBoxGeographic.PerformLayout();
            this.groupBoxRomantic.ResumeLayout(false);
            this.groupBoxRomantic.PerformLayout();
            this.groupBoxFriendship.ResumeLayout(false);
            this.groupBoxFriendship.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private CheckBox checkBoxXfnMe;
        private GroupBox groupBoxProfessional;
        private CheckBox checkBoxXfnColleague;
        private CheckBox checkBoxXfnCoworker;
        private GroupBox groupBoxFamily;
        private RadioButton radioButtonXfnFamilyNone;
        private RadioButton radioButtonXfnKin;
        private RadioButton radioButtonXfnSpouse;
        private RadioButton radioButtonXfnSibling;
        private RadioButton radioButtonXfnParent;
        private RadioButton radioButtonXfnChild;
        private GroupBox groupBoxGeographic;
        private RadioButton radioButtonXfnGeographicNone;
        private RadioButton radioButtonXfnNeighbor;
        private RadioButton radioButtonXfnCoresident;
        private CheckBox checkBoxXfnMet;
        private GroupBox groupBoxRomantic;
        private CheckBox checkBoxXfnSweetheart;
        private CheckBox checkBoxXfnDate;
        private CheckBox checkBoxXfnCrush;
        private CheckBox checkBoxXfnMuse;
        private GroupBox groupBoxFriendship;
        private RadioButton radioButtonXfnFriendshipNone;
        private RadioButton radioButtonXfnFriend;
        private RadioButton radioButtonXfnAcquaintance;
        private RadioButton radioButtonXfnContact;
    }
}
