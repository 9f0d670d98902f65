using System;

namespace EvreVo.WindowsLiveWriter.CoreServices
{
  /// <summary>
  /// UrlHelper provides simplification methods for evaluation and operations on Urls and urls.
  /// </summary>
  public class UrlHelper
  {
    /// <summary>
    /// The URLs that are well known by Writer.
    /// </summary>
    private static readonly string[] KnownSchemes = new string[] { Uri.UriSchemeFile, Uri.UriSchemeFtp, 
      Uri.UriSchemeGopher, Uri.UriSchemeHttp, Uri.UriSchemeHttps, Uri.UriSchemeMailto, 
      Uri.UriSchemeNews, Uri.UriSchemeNntp};

    private static readonly string[] NonlinkableSchemes = new string[] {
        Uri.UriSchemeFile};

    private static readonly string[] DownloadableSchemes = new string[] {
        Uri.UriSchemeFile,
        Uri.UriSchemeHttp,
        Uri.UriSchemeHttps
    };

    /// <summary>
    /// Throws on a null url because Trim is called first. Addresses with any colon keep their
    /// scheme as typed.
    /// </summary>
    public static string FixUpUrl(string url)
    {
      url = url.Trim();

      //  This will determine if the user is providing a root uri (//)
      if (url == String.Empty)
      {
        return url;
      }
      else if (url.StartsWith("//"))
      {
        url = "http:" + url;
        return url;
      }
      else if (url.IndexOf(':') < 0)
        // url contains no URI protocol definition, apply http as the default protocol
        url = "http://" + url;

      return url;
    }

    /// <summary>
    /// Requires "://" before parsing, so "mailto:x" is not a url here even though Uri accepts it.
    /// </summary>
    public static bool IsUrl(string url)
    {
      if (url == null || url.IndexOf("://") <= -1)
        return false;

      try
      {
        // Create a uri variable. If it fails, the uri is invalid.
        Uri uri = new Uri(url);
      }
      catch (UriFormatException)
      {
        // it's a uri but not quite a url because it doesn't parse properly.
        return false;
      }
      return true;
    }

    public static readonly string AboutBlank = "about:blank";
  }
}
