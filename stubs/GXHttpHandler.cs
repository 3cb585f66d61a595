/* Stand-in for the GeneXus .NET runtime (GxClasses): the web object as an ASP.NET handler,
   its parameters, posted fields, AJAX modes and security token, and the AJAX answer. */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler, IRequiresSessionState
   {
      public IGxContext context ;
      protected bool IsMain ;
      protected bool isStatic ;
      String[] parms ;
      int parmIndex ;

      public bool IsReusable => false;

      public void ProcessRequest( HttpContext httpContext )
      {
         webExecute( ) ;
      }

      public abstract void webExecute( );

      public abstract void initialize( );

      protected abstract void createObjects( );

      /* The parameters of the page: "page.aspx?a,b,c", each one URL-encoded. */
      protected String GetNextPar( )
      {
         if ( parms == null )
         {
            String query = context.HttpContext.Request.Url.Query;
            parms = ( query.Length > 1 ) ? query.Substring( 1).Split( ',') : new String[0];
         }
         return ( parmIndex < parms.Length ) ? HttpUtility.UrlDecode( parms[parmIndex++]) : "";
      }

      protected String DecryptAjaxCall( String encrypted )
      {
         String decrypted = Crypto.Decrypt64( encrypted, context.GetAjaxEncryptionKey( ));
         return ( decrypted.Length > 0 ) ? decrypted : encrypted;
      }

      protected void setAjaxCallMode( )
      {
         context.httpAjaxContext.setAjaxCallMode( );
      }

      protected void setAjaxEventMode( )
      {
         context.httpAjaxContext.setAjaxEventMode( );
      }

      protected bool isAjaxCallMode( )
      {
         return context.httpAjaxContext.isAjaxCallMode( );
      }

      /* A call inside the page must carry the session's token in the header AJAX_SECURITY_TOKEN (which
         reaches the handler through FastCGI as AJAX-SECURITY-TOKEN); anything else is an ordinary request. */
      protected bool IsValidAjaxCall( bool insideAjaxCall )
      {
         if ( insideAjaxCall && ( context.HttpContext.Request.Headers["AJAX-SECURITY-TOKEN"] != context.GetAjaxSecurityToken( ) ) )
         {
            context.HttpContext.Response.StatusCode = 403;
            return false;
         }
         return true;
      }

      protected void enableOutput( )
      {
         context.OutputEnabled = true;
      }

      protected void disableOutput( )
      {
         context.OutputEnabled = false;
      }

      protected String formatLink( String link )
      {
         return StringUtil.RTrim( link);
      }

      protected String UrlEncode( String value )
      {
         return HttpUtility.UrlEncode( value);
      }

      protected String cgiGet( String name )
      {
         return context.HttpContext.Request.Form[name] ?? "";
      }

      protected void SendAjaxEncryptionKey( )
      {
         GxWebStd.gx_hidden_field( context, "GX_AJAX_KEY", context.GetAjaxEncryptionKey( ));
         GxWebStd.gx_hidden_field( context, "AJAX_SECURITY_TOKEN", context.GetAjaxSecurityToken( ));
      }

      protected void SendComponentObjects( )
      {
         GxWebStd.gx_hidden_field( context, "GX_CMP_OBJS", context.httpAjaxContext.getJSONComponents( ));
      }

      protected void SendServerCommands( )
      {
         GxWebStd.gx_hidden_field( context, "GX_SRV_COMMANDS", context.httpAjaxContext.getJSONCommands( ));
      }

      protected void SendState( )
      {
         GxWebStd.gx_hidden_field( context, "GXState", context.httpAjaxContext.getJSONResponse( ));
      }

      protected void flushBuffer( )
      {
         context.HttpContext.Response.Flush( );
      }
   }

   public class GxHttpResponse
   {
      IGxContext context ;

      public GxHttpResponse( IGxContext context )
      {
         this.context = context;
      }

      public void AppendHeader( String name , String value )
      {
         context.HttpContext.Response.AppendHeader( name, value);
      }

      public void AddString( String text )
      {
         context.HttpContext.Response.Write( text);
      }
   }

   /* What the server assigned while it ran, answered to the page's script as JSON. */
   public class HttpAjaxContext
   {
      static readonly JavaScriptSerializer serializer = new JavaScriptSerializer( );
      int ajaxMode ;
      Dictionary<String, Object> values = new Dictionary<String, Object>( );
      Dictionary<String, Object> properties = new Dictionary<String, Object>( );
      Dictionary<String, GXWebGrid> grids = new Dictionary<String, GXWebGrid>( );
      Dictionary<String, Object> components = new Dictionary<String, Object>( );
      List<Object> commands = new List<Object>( );

      public static String ToJson( Object value )
      {
         return serializer.Serialize( value);
      }

      public void setAjaxCallMode( )
      {
         ajaxMode = 1;
      }

      public void setAjaxEventMode( )
      {
         ajaxMode = 2;
      }

      public bool isAjaxCallMode( )
      {
         return ajaxMode == 1;
      }

      public bool isAjaxEventMode( )
      {
         return ajaxMode == 2;
      }

      public void ajax_rsp_assign_attri( String cmpContext , bool inMasterPage , String name , String value )
      {
         values[cmpContext + name] = value;
      }

      public void ajax_rsp_assign_prop( String cmpContext , bool inMasterPage , String control , String property , String value )
      {
         if ( ! properties.ContainsKey( cmpContext + control) )
         {
            properties[cmpContext + control] = new Dictionary<String, Object>( );
         }
         ((Dictionary<String, Object>)properties[cmpContext + control])[property] = value;
      }

      public void ajax_rsp_assign_grid( String name , GXWebGrid grid )
      {
         grids[name] = grid;
      }

      public void appendAjaxCommand( String command , String value )
      {
         commands.Add( new Dictionary<String, Object> { { command, value } });
      }

      public String getJSONComponents( )
      {
         return ToJson( components);
      }

      public String getJSONCommands( )
      {
         return ToJson( commands);
      }

      public String getJSONResponse( )
      {
         Dictionary<String, Object> gridData = new Dictionary<String, Object>( );
         foreach ( KeyValuePair<String, GXWebGrid> grid in grids )
         {
            gridData[grid.Key] = grid.Value.ToJsonObject( );
         }
         return ToJson( new Dictionary<String, Object> { { "gxValues", values }, { "gxProps", properties }, { "gxGrids", gridData }, { "gxCommands", commands } });
      }
   }
}
