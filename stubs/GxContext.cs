/* Stand-in for the GeneXus .NET runtime (GxClasses): the request context, its session, the
   local formats of numbers and dates, and the namespaces that the generated code names. */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Web;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.XML { }
namespace GeneXus.Xml { }
namespace GeneXus.Services { }
namespace GeneXus.Web { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Utils.Printer { }
namespace GeneXus.Resources { }

namespace GeneXus.Application
{
   public interface IGxSession
   {
      String Get( String key );
      void Set( String key , String value );
   }

   public class GxWebSession : IGxSession
   {
      public String Get( String key )
      {
         Object value = HttpContext.Current?.Session?[key];
         return value == null ? "" : value.ToString();
      }

      public void Set( String key , String value )
      {
         HttpContext.Current.Session[key] = value;
      }
   }

   public class msglist : List<String>
   {
      public int DisplayMode { get; set; }
   }

   public interface IGxContext
   {
      short Gx_err { get; set; }
      String wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      HttpAjaxContext httpAjaxContext { get; }
      LocalUtil localUtil { get; }
      GxHttpResponse GX_webresponse { get; }
      msglist GX_msglist { get; }
      HttpContext HttpContext { get; }
      bool OutputEnabled { get; set; }
      void SetDefaultTheme( String theme );
      String GetTheme( );
      IGxDataStore GetDataStore( String name );
      void CloseConnections( );
      IGxSession GetSession( );
      bool isAjaxRequest( );
      bool isSmartDevice( );
      String GetRequestMethod( );
      String GetCookie( String name );
      short SetCookie( String name , String value , String path , DateTime expires , String domain , int secure );
      String GetAjaxEncryptionKey( );
      String GetAjaxSecurityToken( );
      void WriteHtmlText( String text );
      void WriteHtmlTextNl( String text );
      void SendWebValue( String text );
      void skipLines( int lines );
      void AddJavascriptSource( String name , String query );
      void AddThemeStyleSheetFile( String folder , String name );
      String GetBuildNumber( int build );
      void CloseHtmlHeader( );
      String getJSONResponse( );
      void Redirect( String url );
      void DispatchAjaxCommands( );
      String GetImagePath( String id , String name , String theme );
      String GetPhysicalPath( );
      String convertURL( String url );
      String PathToRelativeUrl( String path );
   }

   public class GxContext : IGxContext
   {
      Dictionary<String, IGxDataStore> dataStores = new Dictionary<String, IGxDataStore>( );
      String theme = "";
      HttpAjaxContext ajaxContext = new HttpAjaxContext( );
      LocalUtil local = new LocalUtil( );
      msglist messages = new msglist( );
      GxHttpResponse response;

      public GxContext( )
      {
         response = new GxHttpResponse( this);
         OutputEnabled = true;
      }

      public short Gx_err { get; set; }
      public String wjLoc { get; set; } = "";
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }
      public bool OutputEnabled { get; set; }
      public HttpAjaxContext httpAjaxContext => ajaxContext;
      public LocalUtil localUtil => local;
      public GxHttpResponse GX_webresponse => response;
      public msglist GX_msglist => messages;
      public HttpContext HttpContext => HttpContext.Current;

      public void SetDefaultTheme( String theme )
      {
         this.theme = theme;
      }

      public String GetTheme( )
      {
         return theme;
      }

      public void AddDataStore( String name , String connectionString )
      {
         dataStores[name] = new GxDataStore( connectionString);
      }

      public IGxDataStore GetDataStore( String name )
      {
         if ( ! dataStores.ContainsKey( name) )
         {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            AddDataStore( name, settings?.ConnectionString);
         }
         return dataStores[name];
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in dataStores.Values )
         {
            ds.Close( );
         }
      }

      public IGxSession GetSession( )
      {
         return new GxWebSession( );
      }

      public bool isAjaxRequest( )
      {
         return ajaxContext.isAjaxCallMode( ) || ajaxContext.isAjaxEventMode( );
      }

      public bool isSmartDevice( )
      {
         return HttpContext?.Request.Browser?.IsMobileDevice ?? false;
      }

      public String GetRequestMethod( )
      {
         return HttpContext.Request.HttpMethod;
      }

      public String GetCookie( String name )
      {
         HttpCookieCollection cookies = HttpContext.Response.Cookies;
         if ( Array.IndexOf( cookies.AllKeys, name) < 0 )
         {
            cookies = HttpContext.Request.Cookies;
         }
         return HttpUtility.UrlDecode( cookies[name]?.Value ?? "");
      }

      public short SetCookie( String name , String value , String path , DateTime expires , String domain , int secure )
      {
         HttpCookie cookie = new HttpCookie( name, HttpUtility.UrlEncode( value));
         cookie.Path = String.IsNullOrEmpty( path) ? "/" : path;
         if ( expires != DateTime.MinValue )
         {
            cookie.Expires = expires;
         }
         if ( ! String.IsNullOrEmpty( domain) )
         {
            cookie.Domain = domain;
         }
         cookie.Secure = ( secure != 0 );
         HttpContext.Response.Cookies.Add( cookie);
         return 0;
      }

      String SessionKey( String name )
      {
         IGxSession session = GetSession( );
         if ( String.IsNullOrEmpty( session.Get( name)) )
         {
            session.Set( name, Crypto.GetEncryptionKey( ));
         }
         return session.Get( name);
      }

      public String GetAjaxEncryptionKey( )
      {
         return SessionKey( "GX_AJAX_KEY");
      }

      public String GetAjaxSecurityToken( )
      {
         return SessionKey( "GX_AJAX_SECURITY_TOKEN");
      }

      public void WriteHtmlText( String text )
      {
         if ( OutputEnabled )
         {
            HttpContext.Response.Write( text);
         }
      }

      public void WriteHtmlTextNl( String text )
      {
         WriteHtmlText( text + "\n");
      }

      public void SendWebValue( String text )
      {
         WriteHtmlText( HttpUtility.HtmlEncode( text));
      }

      public void skipLines( int lines )
      {
         for ( int i = 0 ; i < lines ; i++ )
         {
            WriteHtmlTextNl( "");
         }
      }

      public void AddJavascriptSource( String name , String query )
      {
         WriteHtmlTextNl( "<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode( convertURL( name) + query) + "\"></script>");
      }

      public void AddThemeStyleSheetFile( String folder , String name )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode( convertURL( folder + name)) + "\"/>");
      }

      public String GetBuildNumber( int build )
      {
         return build.ToString( CultureInfo.InvariantCulture);
      }

      public void CloseHtmlHeader( )
      {
         WriteHtmlTextNl( "</head>");
      }

      public String getJSONResponse( )
      {
         return ajaxContext.getJSONResponse( );
      }

      public void Redirect( String url )
      {
         if ( isAjaxRequest( ) )
         {
            ajaxContext.appendAjaxCommand( "redirect", url);
         }
         else
         {
            HttpContext.Response.Redirect( url, false);
         }
      }

      public void DispatchAjaxCommands( )
      {
         response.AddString( ajaxContext.getJSONCommands( ));
      }

      /* Images of the theme are files named by their GUID under the site's Resources folder. */
      public String GetImagePath( String id , String name , String theme )
      {
         String[] found = System.IO.Directory.GetFiles( GetPhysicalPath( ) + "Resources", id + ".*");
         return found.Length == 0 ? name : found[0];
      }

      public String GetPhysicalPath( )
      {
         return HttpRuntime.AppDomainAppPath;
      }

      public String convertURL( String url )
      {
         if ( String.IsNullOrEmpty( url) || url.StartsWith( "/") || url.Contains( "://") )
         {
            return url;
         }
         return HttpRuntime.AppDomainAppVirtualPath.TrimEnd( '/') + "/" + url;
      }

      public String PathToRelativeUrl( String path )
      {
         return GXDbFile.PathToUrl( path);
      }
   }

   /* Dates and numbers as the site writes them: day/month/year, decimal comma, thousands dot. */
   public class LocalUtil
   {
      /// <summary>
      /// In this stub, CToD, DToC and TToC ignore their dateFormat argument and always use day,
      /// month, year, unlike the GeneXus runtime, where that argument picks the order of day, month
      /// and year.
      /// </summary>
      static readonly String[] dateFormats = { "d/M/yyyy", "d/M/yy" };

      public DateTime CToD( String value , int dateFormat )
      {
         DateTime date;
         if ( DateTime.TryParseExact( StringUtil.Trim( value), dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) )
         {
            return date.Date;
         }
         return DateTime.MinValue;
      }

      public String DToC( DateTime date , int dateFormat , String separator )
      {
         return date == DateTime.MinValue ? "  " + separator + "  " + separator + "    " : date.ToString( "dd'" + separator + "'MM'" + separator + "'yyyy", CultureInfo.InvariantCulture);
      }

      public DateTime ParseDateParm( String value )
      {
         DateTime date;
         if ( DateTime.TryParseExact( StringUtil.Trim( value), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) )
         {
            return date;
         }
         return DateTime.MinValue;
      }

      public String Format( DateTime date , String picture )
      {
         if ( date == DateTime.MinValue )
         {
            return picture.Replace( '9', ' ');
         }
         return date.ToString( picture.Length > 8 ? "dd/MM/yyyy" : "dd/MM/yy", CultureInfo.InvariantCulture);
      }

      /* Picture "ZZZ,ZZ9.99": decimals after the dot, a thousands separator where the picture has a comma. */
      public String Format( decimal value , String picture )
      {
         int dot = picture.IndexOf( '.');
         int decimals = ( dot < 0 ) ? 0 : picture.Length - dot - 1;
         String text = StringUtil.NToC( value, 30, decimals, ",", picture.Contains( ",") ? "." : "");
         return StringUtil.LTrim( text);
      }

      public String TToC( DateTime dateTime , int dateLength , int timeLength , int ampm , int dateFormat , String dateSeparator , String timeSeparator , String separator )
      {
         if ( dateTime == DateTime.MinValue )
         {
            return "";
         }
         String text = dateTime.ToString( dateLength > 8 ? "dd/MM/yyyy" : "dd/MM/yy", CultureInfo.InvariantCulture).Replace( "/", dateSeparator);
         if ( timeLength > 0 )
         {
            text = text + separator + dateTime.ToString( timeLength > 5 ? "HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture).Replace( ":", timeSeparator);
         }
         return text;
      }

      public DateTime YMDHMSToT( int year , int month , int day , int hour , int minute , int second )
      {
         try
         {
            return new DateTime( year, month, day, hour, minute, second);
         }
         catch ( ArgumentOutOfRangeException )
         {
            return DateTime.MinValue;
         }
      }

      public decimal CToN( String value , String decimalSeparator , String thousandSeparator )
      {
         String text = StringUtil.Trim( value);
         if ( thousandSeparator.Length > 0 )
         {
            text = text.Replace( thousandSeparator, "");
         }
         return NumberUtil.Val( text.Replace( decimalSeparator, "."), ".");
      }
   }
}
