// Stand-in for the host's plug-in API: the base classes that a content plug-in and its sidebar derive from.
using System;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    public abstract class SmartContentSource
    {
        public virtual void Initialize(IProperties pluginOptions)
        {
        }

        public abstract DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent);

        public abstract SmartContentEditor CreateEditor(ISmartContentEditorSite editorSite);

        public abstract string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext);
    }

    public class SmartContentEditor : UserControl
    {
        private ISmartContent selectedContent;

        /// <summary>
        /// Raised by OnContentEdited, so the host can refresh what it shows of the content.
        /// </summary>
        public event EventHandler ContentEdited;

        public ISmartContent SelectedContent
        {
            get { return selectedContent; }
            set
            {
                selectedContent = value;
                OnSelectedContentChanged();
            }
        }

        protected virtual void OnSelectedContentChanged()
        {
        }

        protected virtual void OnContentEdited()
        {
            if (ContentEdited != null)
            {
                ContentEdited(this, EventArgs.Empty);
            }
        }
    }
}
