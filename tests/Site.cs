/*
 * Gives the tests a cookie-keeping HTTP client on the local site and direct SQL on its PostgreSQL
 * database. Open stores the fetched page in Html, and Value, Text, Src, Link and Grid pull fields
 * out of that page with regular expressions, so they must follow an Open. Parallelization is off
 * because tests rewrite shared rows and restore them afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true)]

/* A browser's session on the site that start.sh serves, and the test vouchers in its database. */
public class Site
{
   /// <summary>
   /// Static, so vouchers.sql runs only for the first Site built in the test process.
   /// </summary>
   static bool loaded;
   public readonly HttpClient Client = new HttpClient( new HttpClientHandler { CookieContainer = new CookieContainer( ) }) { BaseAddress = new Uri( "http://127.0.0.1:8080/") };
   public String Html = "";

   public Site( )
   {
      if ( ! loaded )
      {
         Sql( File.ReadAllText( "vouchers.sql"));
         loaded = true;
      }
   }

   /// <summary>
   /// A new connection per call; the text may hold several semicolon-separated statements, run as
   /// one command.
   /// </summary>
   public static void Sql( String sql )
   {
      using ( NpgsqlConnection connection = new NpgsqlConnection( "Host=127.0.0.1;Database=consultacomprobante;Username=consultacomprobante;Password=consultacomprobante") )
      {
         connection.Open( );
         new NpgsqlCommand( sql, connection).ExecuteNonQuery( );
      }
   }

   /* Through the example caller, as the application opens a voucher. */
   public String Open( int cabId , String empresaId = "9001" )
   {
      // Date and hash are fixed; the hash's '+' goes escaped as %2B.
      return Html = Get( "abrircomprobante.aspx?EMPRESAID=" + empresaId + "&FEFECHAALTA=15/03/2024&FECABID=" + cabId + "&FEHash=aB3%2BdE");
   }

   public String Get( String url )
   {
      return Client.GetAsync( url).Result.Content.ReadAsStringAsync( ).Result;
   }

   public HttpResponseMessage Send( HttpMethod method , String url , String token , Dictionary<String, String> form = null )
   {
      HttpRequestMessage request = new HttpRequestMessage( method, url);
      if ( token != null )
      {
         request.Headers.Add( "AJAX_SECURITY_TOKEN", token);
      }
      if ( form != null )
      {
         request.Content = new FormUrlEncodedContent( form);
      }
      return Client.SendAsync( request).Result;
   }

   public String Value( String id )
   {
      // The value attribute must follow id inside the same tag, after a space; an unmatched id
      // gives an empty string.
      return HttpUtility.HtmlDecode( Regex.Match( Html, "id=\"" + Regex.Escape( id) + "\"[^>]*? value=\"([^\"]*)\"").Groups[1].Value);
   }

   public String Text( String id )
   {
      return HttpUtility.HtmlDecode( Regex.Match( Html, "id=\"" + Regex.Escape( id) + "\"[^>]*>(?:<a[^>]*>)?([^<]*)<").Groups[1].Value);
   }

   public String Src( String id )
   {
      return HttpUtility.HtmlDecode( Regex.Match( Html, "<img id=\"" + id + "\" src=\"([^\"]*)\"").Groups[1].Value);
   }

   /* The link around an image, or inside a label. */
   public String Link( String id )
   {
      // Only one side of the alternation can match, so joining both groups gives that link, or
      // empty when neither matches.
      Match match = Regex.Match( Html, "href=\"([^\"]*)\"[^>]*><img id=\"" + id + "\"|id=\"" + id + "\"[^>]*><a href=\"([^\"]*)\"");
      return HttpUtility.HtmlDecode( match.Groups[1].Value + match.Groups[2].Value);
   }

   public static Dictionary<String, Object> Json( String json )
   {
      return (Dictionary<String, Object>)new JavaScriptSerializer( ).DeserializeObject( json);
   }

   public Dictionary<String, Object> Grid( String name )
   {
      return Json( Value( name + "ContainerData"));
   }

   /* The formatted values (or the given field) of each row of a grid's data. */
   public static String[][] Rows( Dictionary<String, Object> grid , String field = "Formatted" )
   {
      // Each row is an array of cell dictionaries; Rows yields an empty array when the grid has no
      // rows.
      return ((Object[])grid["Rows"]).Select( row => ((Object[])row).Select( cell => (String)((Dictionary<String, Object>)cell)[field]).ToArray( )).ToArray( );
   }
}
