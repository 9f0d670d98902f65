// Stand-in for the host's plug-in API: the interfaces through which host and plug-in meet.
namespace WindowsLive.Writer.Api
{
    public interface IProperties
    {
        string GetString(string name, string defaultValue);
        void SetString(string name, string value);
        bool GetBoolean(string name, bool defaultValue);
        void SetBoolean(string name, bool value);
    }

    public interface ISmartContent
    {
        IProperties Properties { get; }
    }

    public interface ISmartContentEditorSite
    {
    }

    public interface IPublishingContext
    {
    }
}
