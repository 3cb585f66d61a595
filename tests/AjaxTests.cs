/*
 * xUnit builds a new AjaxTests for each test, so every test first calls site.Open(1) and reads its
 * own AJAX_SECURITY_TOKEN before sending anything. Each request names the call and its parameters
 * in the query of consultacomprobante.aspx, comma-separated as GetNextPar splits them. The answers
 * are then read back through Site.Json and Site.Rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

/* The page's AJAX calls, made as its script makes them, and a postback of its form. */
public class AjaxTests
{
   Site site = new Site( );
   String token ;

   public AjaxTests( )
   {
      site.Open( 1);
      token = site.Value( "AJAX_SECURITY_TOKEN");
   }

   String Call( String parms , Dictionary<String, String> form = null )
   {
      // With no form the request is a GET, and with a form it is a POST. Any status other than 200
      // fails the test before the body is read.
      HttpResponseMessage response = site.Send( form == null ? HttpMethod.Get : HttpMethod.Post, "consultacomprobante.aspx?" + parms, token, form);
      Assert.Equal( 200, (int)response.StatusCode);
      return response.Content.ReadAsStringAsync( ).Result;
   }

   [Fact]
   public void GridRefreshAnswersTheRowsOfTheVoucherItNames( )
   {
      // Grid1 rows are compared by their third column and Grid2 rows by their first.
      Assert.Equal( new[] { "Tornillos", "Tuercas" }, Site.Rows( Site.Json( Call( "gxajaxGridRefresh_Grid1,9001,20240315,1"))).Select( row => row[2]));
      Assert.Equal( new[] { "2183114", "2183115" }, Site.Rows( Site.Json( Call( "gxajaxGridRefresh_Grid2,9001,20240315,3"))).Select( row => row[0]));
   }

   [Theory]
   [InlineData( "gxajaxGridRefresh_Grid1,9001,20240315,1", null)]
   [InlineData( "gxajaxGridRefresh_Grid2,9001,20240315,3", "wrong")]
   [InlineData( "gxajaxNewRow_Grid1,2,1,0001", null)]
   [InlineData( "gxajaxEvt", null)]
   [InlineData( "dyncall,Grid1", null)]
   public void CallsWithoutTheSessionsTokenAreRefusedWithNoData( String parms , String wrongToken )
   {
      // Every case posts the EENTER. event with either no token or a different one.
      // IsValidAjaxCall answers 403 when the AJAX-SECURITY-TOKEN header differs from the session's
      // token, and the test also requires an empty body.
      HttpResponseMessage response = site.Send( HttpMethod.Post, "consultacomprobante.aspx?" + parms, wrongToken, new Dictionary<String, String> { { "_EventName", "EENTER." } });
      Assert.Equal( 403, (int)response.StatusCode);
      Assert.Equal( "", response.Content.ReadAsStringAsync( ).Result);
   }

   /* As the page's script encrypts a parameter: AES with the session's key GX_AJAX_KEY, the IV first, base 64. */
   [Fact]
   public void AnEncryptedCallIsDecryptedWithTheSessionsKey( )
   {
      String key = site.Value( "GX_AJAX_KEY");
      using ( Aes aes = Aes.Create( ) )
      {
         // The key is read as hex, two characters per byte for 16 bytes, which gives an AES-128
         // key. The default mode is CBC with PKCS7 padding, and the random IV is put in front of
         // the ciphertext.
         aes.Key = Enumerable.Range( 0, 16).Select( i => Convert.ToByte( key.Substring( 2 * i, 2), 16)).ToArray( );
         byte[] plain = Encoding.UTF8.GetBytes( "gxajaxGridRefresh_Grid1");
         byte[] cipher = aes.IV.Concat( aes.CreateEncryptor( ).TransformFinalBlock( plain, 0, plain.Length)).ToArray( );
         // The base 64 text is URL-encoded because UrlDecode in GetNextPar would otherwise turn a
         // "+" in it into a space.
         String rows = Call( HttpUtility.UrlEncode( Convert.ToBase64String( cipher)) + ",9001,20240315,1");
         Assert.Equal( 2, Site.Rows( Site.Json( rows)).Length);
      }
   }

   [Fact]
   public void NewRowAnswersTheRowsFromTheIndexToTheCount( )
   {
      Assert.Equal( new[] { "DETNROLINDET_0002", "DETNROLINDET_0003" }, Site.Rows( Site.Json( Call( "gxajaxNewRow_Grid1,3,2,0002")), "Name").Select( row => row[0]));
   }

   [Fact]
   public void AnAjaxEventRunsAndAnswersWhatItAssigned( )
   {
      Dictionary<String, Object> answer = Site.Json( Call( "gxajaxEvt", new Dictionary<String, String> { { "_EventName", "EENTER." } }));
      Assert.Equal( "Comercial Ejemplo S.A.", ((Dictionary<String, Object>)answer["gxValues"])["A15FEEMIRznSoc"]);
      Assert.Equal( "RUT Receptor", ((Dictionary<String, Object>)((Dictionary<String, Object>)answer["gxProps"])["TEXTBLOCKRECEPTOR"])["Caption"]);
      Assert.Equal( 2, Site.Rows( (Dictionary<String, Object>)((Dictionary<String, Object>)answer["gxGrids"])["_Grid1"]).Length);
   }

   [Fact]
   public void APostbackOfTheFormShowsTheSameVoucher( )
   {
      // Inputs appear with name before id or id before name, and each match fills only one pair of
      // groups. Joining groups 1 and 3, and groups 2 and 4, therefore gives the name and the
      // HTML-decoded value. A name found twice makes ToDictionary throw.
      Dictionary<String, String> form = Regex.Matches( site.Html, "<input type=\"(?:text|hidden)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"|<input type=\"text\" id=\"[^\"]*\" name=\"([^\"]*)\" value=\"([^\"]*)\"").Cast<Match>( )
         .ToDictionary( m => m.Groups[1].Value + m.Groups[3].Value, m => HttpUtility.HtmlDecode( m.Groups[2].Value + m.Groups[4].Value));
      form["_EventName"] = "EENTER.";
      site.Html = site.Send( HttpMethod.Post, "consultacomprobante.aspx", null, form).Content.ReadAsStringAsync( ).Result;
      // "1.234,56" has the decimal comma and thousands dot that LocalUtil.Format writes for a
      // picture containing a comma.
      Assert.Equal( new[] { "Comercial Ejemplo S.A.", "123", "1.234,56", "aB3+dE/f=" }, new[] { "FEEMIRZNSOC", "FEIDDOCNRO", "FETOTMNTPAGAR", "FEHASH" }.Select( site.Value));
      Assert.Equal( "RUT Receptor", site.Text( "TEXTBLOCKRECEPTOR"));
      Assert.Equal( 2, Site.Rows( site.Grid( "Grid1")).Length);
   }
}
