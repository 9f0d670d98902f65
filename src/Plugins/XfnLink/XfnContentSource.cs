/*
 * Writer smart content source that inserts an XFN link. CreateContent shows XfnHyperlinkForm and
 * stores its six values in the new content's properties, through XfnHyperlinkSettings.
 * GeneratePublishHtml later reads those properties back and builds one anchor element from them.
 * Initialize must run before CreateEditor, because it creates the defaultSettings that each editor
 * receives.
 */
using System; 
using System.Net;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace EvreVo.WindowsLiveWriter.Plugins.XfnLink
{
  [WriterPlugin("2AE072F1-F677-4626-A785-0C4940352A7D",
                "Insert XFN Link",
                HasEditableOptions = false,
                Description="Easily add and maintain XFN™ (XHTML Friends Network) compatible links. XFN™  is a simple way to represent human relationships using hyperlinks.",
                PublisherUrl="http://www.blogs.example/author",
                ImagePath = "Resources.InsertLink.png")]
  [WindowsLive.Writer.Api.InsertableContentSource("XFN™ Link")]
  public class XfnContentSource : WindowsLive.Writer.Api.SmartContentSource
  {
    public override DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent)
    {
      XfnHyperlinkSettings xfnSettings = new XfnHyperlinkSettings(newContent.Properties);
      using (XfnHyperlinkForm form = new XfnHyperlinkForm())
      {
        DialogResult result = form.ShowDialog(dialogOwner);
        // Only OK writes values back; on any other result the properties stay untouched and the
        // result is still returned.
        if (result == DialogResult.OK)
        {
          xfnSettings.Hyperlink = form.Hyperlink;
          xfnSettings.LinkText = form.LinkText;
          xfnSettings.LinkTitle = form.LinkTitle;
          xfnSettings.NewWindow = form.NewWindow;
          xfnSettings.Rel = form.Rel;
          xfnSettings.XfnTags = form.XfnTags;
        }
        return result;
      }
    }

    public override SmartContentEditor CreateEditor(ISmartContentEditorSite editorSite)
    {
      // defaultSettings is null until Initialize has run.
      return new XfnHyperlinkContentEditor(editorSite, defaultSettings);
    }

    /// <summary>
    /// Settings values are HTML-encoded as they go into the markup, so quotes and angle brackets
    /// in them stay text.
    /// </summary>
    public override string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext)
    {
      string anchorTag = string.Empty;
      XfnHyperlinkSettings xfnSettings = new XfnHyperlinkSettings(content.Properties);
      // The title attribute appears only when LinkTitle is non-empty.
      if (!(string.IsNullOrEmpty(xfnSettings.LinkTitle)))
      {
        anchorTag = string.Format("<a title=\"{0}\" href=\"{1}\"", WebUtility.HtmlEncode(xfnSettings.LinkTitle), WebUtility.HtmlEncode(xfnSettings.Hyperlink));
      }
      else
      {
        anchorTag = string.Format("<a href=\"{0}\"", WebUtility.HtmlEncode(xfnSettings.Hyperlink));
      }
      if (xfnSettings.NewWindow)
      {
        anchorTag = anchorTag + " target=\"_blank\"";
      }
      // With an empty Rel and empty XfnTags, relTag is empty and the rel attribute is left out.
      string relTag = BuildRelTag(xfnSettings);
      if (!(String.IsNullOrEmpty(relTag)))
      {
        anchorTag = String.Format("{0} rel=\"{1}\"", anchorTag, WebUtility.HtmlEncode(relTag));
      }
      // Example: Hyperlink "a&b", NewWindow true, Rel "nofollow", XfnTags "friend met" and
      // LinkText "Sam" produce <a href="a&amp;b" target="_blank" rel="nofollow friend
      // met">Sam</a>.
      anchorTag = string.Format("{0}>{1}</a>", anchorTag, WebUtility.HtmlEncode(xfnSettings.LinkText));
      return anchorTag;
    }

    public override void Initialize(WindowsLive.Writer.Api.IProperties pluginOptions)
    {
      base.Initialize(pluginOptions);
      // Plugin-level option values become the defaults passed to every editor created later.
      defaultSettings = new XfnHyperlinkSettings(pluginOptions);
    }

    private string BuildRelTag(XfnHyperlinkSettings settings)
    {
      string relTag = string.Empty;
      if (!(string.IsNullOrEmpty(settings.Rel)))
      {
        relTag = settings.Rel;
      }
      // When Rel is empty but XfnTags is "friend", the result is " friend", with a leading space.
      if (!(string.IsNullOrEmpty(settings.XfnTags)))
      {
        relTag = relTag + " " + settings.XfnTags;
      }
      return relTag;
    }

    private XfnHyperlinkSettings defaultSettings;
  }
}
