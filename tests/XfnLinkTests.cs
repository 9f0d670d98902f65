/*
 * xUnit tests that drive the XFN link plug-in through its content source the way the host does.
 * They build link contents through XfnHyperlinkSettings over a PropertyBag and check the published
 * anchor html. They also open the insert and edit dialogs for real and answer them through
 * WhenShown, using a Windows Forms timer that keeps ticking inside each dialog's modal loop.
 * Controls are looked up by their designer names, so renaming a control breaks these tests.
 * Parallel runs are turned off for the assembly because the dialogs are found through
 * Application.OpenForms, which every test in the process shares.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvreVo.WindowsLiveWriter.CoreServices;
using EvreVo.WindowsLiveWriter.Plugins.XfnLink;
using WindowsLive.Writer.Api;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvreVo.WindowsLiveWriter.Tests
{
    public class XfnLinkTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// source.
        /// </summary>
        private readonly XfnContentSource source = new XfnContentSource();

        public XfnLinkTests()
        {
            // The source is initialized with an empty options bag before any other call, as
            // HostForm does.
            source.Initialize(new PropertyBag());
        }

        /// <summary>
        /// Writes through XfnHyperlinkSettings into a fresh content's bag, so the content carries
        /// only the address, the text "Example" and the tags. Title, rel and new window stay unset.
        /// </summary>
        private static SmartContent NewLink(string hyperlink, string xfnTags)
        {
            SmartContent content = new SmartContent();
            XfnHyperlinkSettings settings = new XfnHyperlinkSettings(content.Properties);
            settings.Hyperlink = hyperlink;
            settings.LinkText = "Example";
            settings.XfnTags = xfnTags;
            return content;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers all nested controls. Single throws when no control or more than
            // one control has the name, so a renamed or duplicated control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Answers the next modal dialog of type T from inside its message loop; a failing answer
        /// closes the dialog, so the test fails on its asserts instead of hanging.
        /// </summary>
        private static void WhenShown<T>(Action<T> answer) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread's message loop, so it still fires while
            // CreateContent or a link click is blocked inside ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Forms that are not yet visible are skipped, and the timer keeps ticking every 50
                // ms until one is shown.
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }
                // The timer is disposed before answering, so the answer runs only once, even if it
                // pumps messages or opens another dialog.
                timer.Dispose();
                try
                {
                    answer(form);
                }
                catch (Exception)
                {
                    // Closing ends ShowDialog, so the call under test returns and the test's own
                    // asserts report the failure. The exception itself is dropped.
                    form.Close();
                }
            };
            timer.Start();
        }

        private static void Press(Form form, string button)
        {
            // PerformClick raises Click as a real press would, so OK runs its address check and
            // Cancel closes through its DialogResult.
            Find<Button>(form, button).PerformClick();
        }

        private static void ClickLink(Control editor, string name)
        {
            LinkLabel label = Find<LinkLabel>(editor, name);
            // LinkLabel offers no public way to raise LinkClicked, so the protected OnLinkClicked
            // is invoked through reflection with the label's first link. This runs the editor's
            // handler as a mouse click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
        }

        [Fact]
        public void PublishWritesTheAnchorWithOnlyTheAttributesThatHaveValues()
        {
            SmartContent content = NewLink("http://example.org", "friend met");
            XfnHyperlinkSettings settings = new XfnHyperlinkSettings(content.Properties);
            settings.LinkTitle = "Home";
            settings.NewWindow = true;
            settings.Rel = "nofollow";
            // Attributes come out in the order title, href, target, rel. The rel value puts the
            // Rel setting first and then the XFN tags, separated by a space: "nofollow" and
            // "friend met" give "nofollow friend met".
            Assert.Equal("<a title=\"Home\" href=\"http://example.org\" target=\"_blank\" rel=\"nofollow friend met\">Example</a>",
                source.GeneratePublishHtml(content, null));

            // With no title, rel or tags, and new window unset, only href is written.
            Assert.Equal("<a href=\"http://example.org\">Example</a>",
                source.GeneratePublishHtml(NewLink("http://example.org", string.Empty), null));

            settings.Hyperlink = "http://example.org/?a=1&b=2";
            settings.LinkTitle = "Say \"hi\"";
            settings.LinkText = "Tom <b>";
            // Quotes, ampersands and angle brackets come out as entities, both in attribute values
            // and in the link text.
            Assert.Equal("<a title=\"Say &quot;hi&quot;\" href=\"http://example.org/?a=1&amp;b=2\" target=\"_blank\" rel=\"nofollow friend met\">Tom &lt;b&gt;</a>",
                source.GeneratePublishHtml(content, null));
        }

        [Fact]
        public void SidebarShowsTheSelectedLinkAndFollowsTheSelection()
        {
            SmartContentEditor editor = source.CreateEditor(null);
            // Each group label lists its chosen tags by display name, one per line, and shows
            // "None specified." when the group has none.
            editor.SelectedContent = NewLink("http://example.org", "friend met co-worker colleague");
            Assert.Equal("http://example.org", Find<LinkLabel>(editor, "linkLabelHyperlinkAddress").Text);
            Assert.Equal("Friend", Find<Label>(editor, "labelXfnFriendship").Text);
            Assert.Equal("You have met this person.", Find<Label>(editor, "labelXfnMe").Text);
            Assert.Equal("Coworker" + Environment.NewLine + "Colleague", Find<Label>(editor, "labelXfnProfessional").Text);
            Assert.Equal("None specified.", Find<Label>(editor, "labelXfnFamily").Text);

            // Selecting another content rewrites every label, so nothing of the first link stays
            // on the sidebar.
            editor.SelectedContent = NewLink("http://example.net", "me");
            Assert.Equal("http://example.net", Find<LinkLabel>(editor, "linkLabelHyperlinkAddress").Text);
            Assert.Equal("Me", Find<Label>(editor, "labelXfnMe").Text);
            Assert.Equal("None specified.", Find<Label>(editor, "labelXfnFriendship").Text);
            Assert.Equal("None specified.", Find<Label>(editor, "labelXfnProfessional").Text);

            // An address that is empty, or that nothing on this machine opens, is clicked without an error.
            editor.SelectedContent = NewLink(string.Empty, string.Empty);
            ClickLink(editor, "linkLabelHyperlinkAddress");
            editor.SelectedContent = NewLink("nntp://example.invalid/", string.Empty);
            ClickLink(editor, "linkLabelHyperlinkAddress");
        }

        [Fact]
        public void InsertStoresAllSettingsOnOkAndNothingOnCancel()
        {
            SmartContent content = new SmartContent();
            // The answer is registered before CreateContent because that call blocks in ShowDialog
            // until a button is pressed.
            WhenShown<XfnHyperlinkForm>(form =>
            {
                Find<TextBox>(form, "textBoxHyperlink").Text = "example.org";
                Find<TextBox>(form, "textBoxLinkText").Text = "Example";
                Find<TextBox>(form, "textBoxLinkTitle").Text = "Home";
                Find<TextBox>(form, "textBoxRel").Text = "nofollow";
                Find<CheckBox>(form, "checkBoxNewWindow").Checked = true;
                Find<RadioButton>(form, "radioButtonXfnFriend").Checked = true;
                Find<CheckBox>(form, "checkBoxXfnMet").Checked = true;
                Press(form, "buttonOK");
            });
            // The typed "example.org" was fixed up on OK, and the Friend and Met choices were
            // stored as the tags "friend met".
            Assert.Equal(DialogResult.OK, source.CreateContent(null, content));
            XfnHyperlinkSettings settings = new XfnHyperlinkSettings(content.Properties);
            Assert.Equal("http://example.org", settings.Hyperlink);
            Assert.Equal("Example", settings.LinkText);
            Assert.Equal("Home", settings.LinkTitle);
            Assert.True(settings.NewWindow);
            Assert.Equal("nofollow", settings.Rel);
            Assert.Equal("friend met", settings.XfnTags);

            content = new SmartContent();
            WhenShown<XfnHyperlinkForm>(form =>
            {
                Find<TextBox>(form, "textBoxHyperlink").Text = "example.org";
                Press(form, "buttonCancel");
            });
            Assert.Equal(DialogResult.Cancel, source.CreateContent(null, content));
            // After Cancel, each of the six names reads as null, so nothing was written to the
            // bag, not even a default.
            foreach (string name in new[] { "Hyperlink", "LinkText", "LinkTitle", "NewWindow", "Rel", "XfnTags" })
            {
                Assert.Null(content.Properties.GetString(name, null));
            }

            content = new SmartContent();
            WhenShown<XfnHyperlinkForm>(form =>
            {
                Find<TextBox>(form, "textBoxHyperlink").Text = "example.org";
                Press(form, "buttonOK");
            });
            Assert.Equal(DialogResult.OK, source.CreateContent(null, content));
            // With no relationship checked, the tags are stored as an empty string rather than
            // left unset.
            Assert.Equal(string.Empty, new XfnHyperlinkSettings(content.Properties).XfnTags);
        }

        [Fact]
        public void AnAddressThatIsNoUrlKeepsTheDialogOpen()
        {
            // An assert inside the answer would only close the dialog, so the outcome is kept in a
            // flag and checked after CreateContent returns.
            bool keptOpen = false;
            WhenShown<XfnHyperlinkForm>(form =>
            {
                // A single space fixes up to no url, so OK must leave the dialog open with no
                // DialogResult.
                Find<TextBox>(form, "textBoxHyperlink").Text = " ";
                WhenShown<Form>(message => message.Close());
                Press(form, "buttonOK");
                keptOpen = form.Visible && form.DialogResult == DialogResult.None;
                // Cancel then closes the dialog, which makes CreateContent return Cancel.
                Press(form, "buttonCancel");
            });
            Assert.Equal(DialogResult.Cancel, source.CreateContent(null, new SmartContent()));
            Assert.True(keptOpen);
        }

        [Theory]
        [InlineData("example.org", "http://example.org", true)]
        [InlineData("//host/a", "http://host/a", true)]
        [InlineData("mailto:someone", "mailto:someone", false)]
        [InlineData("", "", false)]
        public void AddressesAreFixedUpBeforeTheyAreChecked(string typed, string fixedUp, bool isUrl)
        {
            Assert.Equal(fixedUp, UrlHelper.FixUpUrl(typed));
            Assert.Equal(isUrl, UrlHelper.IsUrl(fixedUp));
        }

        [Fact]
        public void EditHyperlinkFromTheSidebarWritesBackOnOkOnly()
        {
            SmartContent content = NewLink("http://example.org", "friend");
            XfnHyperlinkContentEditor editor = (XfnHyperlinkContentEditor)source.CreateEditor(null);
            editor.SelectedContent = content;
            // Counts raises of ContentEdited, the event that the host uses to refresh the post.
            int edits = 0;
            editor.ContentEdited += delegate { edits++; };
            string shown = null;
            WhenShown<XfnLinkEditorForm>(form =>
            {
                // The dialog opens filled from the stored settings: the address and the text
                // "Example" set by NewLink.
                shown = form.Hyperlink + " " + form.LinkText;
                form.Hyperlink = "example.net/b";
                Press(form, "buttonOK");
            });
            ClickLink(editor, "linklabelEditHyperlink");
            Assert.Equal("http://example.org Example", shown);
            // After OK, the fixed-up address is stored and shown in the address label, and
            // ContentEdited is raised exactly once.
            Assert.Equal("http://example.net/b", new XfnHyperlinkSettings(content.Properties).Hyperlink);
            Assert.Equal("http://example.net/b", Find<LinkLabel>(editor, "linkLabelHyperlinkAddress").Text);
            Assert.Equal(1, edits);

            WhenShown<XfnLinkEditorForm>(form =>
            {
                form.Hyperlink = "example.com";
                Press(form, "buttonCancel");
            });
            // Cancel writes nothing back and raises no ContentEdited, so the count stays at 1.
            ClickLink(editor, "linklabelEditHyperlink");
            Assert.Equal("http://example.net/b", new XfnHyperlinkSettings(content.Properties).Hyperlink);
            Assert.Equal(1, edits);
        }

        [Fact]
        public void EditRelationshipsFromTheSidebarParsesAndWritesBackTheTags()
        {
            SmartContent content = NewLink("http://example.org", "friend met");
            SmartContentEditor editor = source.CreateEditor(null);
            editor.SelectedContent = content;
            bool parsed = false, meDisablesGroups = false;
            WhenShown<XfnRelationshipEditorForm>(form =>
            {
                // Opening the dialog parses the stored "friend met" into the Friend radio button
                // and the Met box.
                parsed = Find<RadioButton>(form, "radioButtonXfnFriend").Checked && Find<CheckBox>(form, "checkBoxXfnMet").Checked;
                Find<CheckBox>(form, "checkBoxXfnMe").Checked = true;
                // While Me is checked, the friendship group and the Met box are disabled. Me is
                // cleared again before Acquaintance is chosen, so the saved tags do not include
                // it.
                meDisablesGroups = !Find<GroupBox>(form, "groupBoxFriendship").Enabled && !Find<CheckBox>(form, "checkBoxXfnMet").Enabled;
                Find<CheckBox>(form, "checkBoxXfnMe").Checked = false;
                Find<RadioButton>(form, "radioButtonXfnAcquaintance").Checked = true;
                Find<CheckBox>(form, "checkBoxXfnMet").Checked = false;
                Press(form, "buttonOK");
            });
            ClickLink(editor, "linkLabelEditRelationships");
            Assert.True(parsed);
            Assert.True(meDisablesGroups);
            // Only "acquaintance" is saved because Met was unchecked. Without met, the sidebar
            // shows "You have not met this person.".
            Assert.Equal("acquaintance", new XfnHyperlinkSettings(content.Properties).XfnTags);
            Assert.Equal("Acquaintance", Find<Label>(editor, "labelXfnFriendship").Text);
            Assert.Equal("You have not met this person.", Find<Label>(editor, "labelXfnMe").Text);
        }
    }
}
