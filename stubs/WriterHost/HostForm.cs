// Stand-in for the host program: it does the host's part for the XFN link plug-in and no more.
// It finds the plug-in's insert command by its attributes, keeps the inserted contents as the post,
// shows their published html, and shows the plug-in's sidebar for the link picked in the list.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvreVo.WindowsLiveWriter.Plugins.XfnLink;
using WindowsLive.Writer.Api;

namespace WriterHost
{
    public class HostForm : Form, ISmartContentEditorSite, IPublishingContext
    {
        private readonly SmartContentSource source = new XfnContentSource();
        private readonly List<ISmartContent> post = new List<ISmartContent>();
        private readonly SmartContentEditor editor;
        private readonly TextBox postView = new TextBox();
        private readonly ListBox linkList = new ListBox();

        public HostForm()
        {
            source.Initialize(new PropertyBag());

            Type sourceType = source.GetType();
            WriterPluginAttribute plugin = (WriterPluginAttribute)Attribute.GetCustomAttribute(
                sourceType, typeof(WriterPluginAttribute));
            InsertableContentSourceAttribute insertable = (InsertableContentSourceAttribute)Attribute.GetCustomAttribute(
                sourceType, typeof(InsertableContentSourceAttribute));
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add(insertable.MenuText,
                Image.FromStream(sourceType.Assembly.GetManifestResourceStream(sourceType, plugin.ImagePath)),
                InsertClicked);

            postView.Multiline = true;
            postView.ReadOnly = true;
            postView.Dock = DockStyle.Fill;

            linkList.Dock = DockStyle.Left;
            linkList.Width = 120;
            linkList.SelectedIndexChanged += delegate
            {
                editor.SelectedContent = post[linkList.SelectedIndex];
                editor.Visible = true;
            };

            editor = source.CreateEditor(this);
            editor.Dock = DockStyle.Right;
            editor.Visible = false;
            editor.ContentEdited += delegate { RefreshPost(); };

            Controls.Add(postView);
            Controls.Add(linkList);
            Controls.Add(editor);
            Controls.Add(toolStrip);
            ClientSize = new Size(760, 480);
            Text = "Post";
        }

        private void InsertClicked(object sender, EventArgs e)
        {
            SmartContent content = new SmartContent();
            if (source.CreateContent(this, content) == DialogResult.OK)
            {
                post.Add(content);
                linkList.Items.Add("Link " + post.Count);
                RefreshPost();
            }
        }

        private void RefreshPost()
        {
            postView.Lines = post.ConvertAll(content => source.GeneratePublishHtml(content, this)).ToArray();
        }

        [STAThread]
        private static void Main()
        {
            // A plug-in's error is shown, as the host does, rather than ending the program.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "Plug-in error");
            Application.Run(new HostForm());
        }
    }
}
