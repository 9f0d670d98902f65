using System;
using System.Text;
using WindowsLive.Writer.Api;

namespace EvreVo.WindowsLiveWriter.Plugins.XfnLink {
    /// <summary>
    /// Stores hyperlink settings.
    /// </summary>
    public sealed class XfnHyperlinkSettings {
        #region Private members
        /// <summary>
        /// All values are read from and written through this bag, so each setter changes the stored
        /// content at once. There is no buffering and no separate save step.
        /// </summary>
        private IProperties properties;
        private const string PropertyNameHyperlink = "Hyperlink";
        private const string PropertyNameLinkText = "LinkText";
        private const string PropertyNameLinkTitle = "LinkTitle";
        private const string PropertyNameNewWindow = "NewWindow";
        private const string PropertyNameRel = "Rel";
        private const string PropertyNameXfnTags = "XfnTags";
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="XfnHyperlinkSettings"/> class.
        /// </summary>
        private XfnHyperlinkSettings() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="XfnHyperlinkSettings"/> class.
		/// </summary>
		/// <param name="properties">Properties.</param>
		public XfnHyperlinkSettings(IProperties properties) {
			// No null check is made here. Every property accessor dereferences properties, so a
			// null bag fails on first use, not at construction.
			this.properties = properties;
		}
		#endregion

        #region Interface
        /// <summary>
        /// Gets or sets the hyperlink to link to.
        /// </summary>
        /// <value>Absolute address of the hyperlink.</value>
        public string Hyperlink {
            // A missing key reads as an empty string, never null, so callers such as the address
            // label and the tag parser can use the result directly.
            get { return properties.GetString(PropertyNameHyperlink, string.Empty); }
            // Setters trim before storing, so " a " is saved as "a". A null value throws at the
            // Trim call, before anything is stored.
            set { properties.SetString(PropertyNameHyperlink, value.Trim()); }
        }

        /// <summary>
        /// Gets or sets the link text.
        /// </summary>
        /// <value>Text to be displayed for the hyperlink.</value>
        public string LinkText { 
            get { return properties.GetString(PropertyNameLinkText, string.Empty); }
            set { properties.SetString(PropertyNameLinkText, value.Trim()); }
        }

        /// <summary>
        /// Gets or sets the link title.
        /// </summary>
        /// <value>Link title attribute for the hyperlink.</value>
        public string LinkTitle {
            get { return properties.GetString(PropertyNameLinkTitle, string.Empty); }
            set { properties.SetString(PropertyNameLinkTitle, value.Trim()); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [new window].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [new window]; otherwise, <c>false</c>.
        /// </value>
        public bool NewWindow { 
            // An unset flag reads as false, so links open in the same window unless this was
            // explicitly saved as true.
            get { return properties.GetBoolean(PropertyNameNewWindow, false); }
            set { properties.SetBoolean(PropertyNameNewWindow, value); }
        }

        /// <summary>
        /// Gets or sets the rel.
        /// </summary>
        /// <value>The rel.</value>
        public string Rel {
            get { return properties.GetString(PropertyNameRel, string.Empty); }
            set { properties.SetString(PropertyNameRel, value.Trim()); }
        }

        /// <summary>
        /// Gets or sets the Xfn tags.
        /// </summary>
        /// <value>The xfn tags.</value>
        public string XfnTags {
            get { return properties.GetString(PropertyNameXfnTags, string.Empty); }
            // Trimming removes outer spaces only. Repeated inner spaces are kept and later split
            // into empty tag entries.
            set { properties.SetString(PropertyNameXfnTags, value.Trim()); }
        }
        #endregion
    }
}
