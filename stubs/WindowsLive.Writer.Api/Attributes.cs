// Stand-in for the host's plug-in API: the attributes by which the host finds a plug-in.
using System;

namespace WindowsLive.Writer.Api
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        public bool HasEditableOptions { get; set; }
        public string Description { get; set; }
        public string PublisherUrl { get; set; }
        /// <summary>
        /// Embedded resource of the plug-in assembly, named relative to the plug-in class's namespace.
        /// </summary>
        public string ImagePath { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            MenuText = menuText;
        }

        public string MenuText { get; private set; }
    }
}
