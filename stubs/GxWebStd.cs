/* Stand-in for the GeneXus .NET runtime (GxClasses): the HTML of the web controls, the web form,
   the grids with their rows and columns (sent to the page as data), and the combo boxes. */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GxWebStd
   {
      static String Attr( String name , String value )
      {
         return String.IsNullOrEmpty( value) ? "" : " " + name + "=\"" + HttpUtility.HtmlAttributeEncode( value) + "\"";
      }

      static String Hidden( int nVisible , String sStyleString )
      {
         return Attr( "style", ( nVisible == 0 ? "display:none;" : "") + sStyleString);
      }

      public static void gx_html_headers( IGxContext context , int nType , String sCharset , String sLanguage , GxStringCollection meta , GxStringCollection metaequiv )
      {
         context.WriteHtmlTextNl( "<!DOCTYPE html>");
         context.WriteHtmlTextNl( "<html>");
         context.WriteHtmlTextNl( "<head>");
         context.WriteHtmlTextNl( "<meta charset=\"utf-8\"/>");
         foreach ( String[] item in meta )
         {
            context.WriteHtmlTextNl( "<meta" + Attr( "name", item[0]) + Attr( "content", item[1]) + "/>");
         }
         foreach ( String[] item in metaequiv )
         {
            context.WriteHtmlTextNl( "<meta" + Attr( "http-equiv", item[0]) + Attr( "content", item[1]) + "/>");
         }
      }

      public static void gx_hidden_field( IGxContext context , String sCtrlName , String sValue )
      {
         context.WriteHtmlTextNl( "<input type=\"hidden\"" + Attr( "name", sCtrlName) + Attr( "id", sCtrlName) + " value=\"" + HttpUtility.HtmlAttributeEncode( sValue) + "\"/>");
      }

      public static void gx_msg_list( IGxContext context , String sCtrlName , int nDisplayMode , String sStyleString , String sClassString , String sTooltipText , String sVisible )
      {
         context.WriteHtmlText( "<div id=\"gxErrorViewer\" class=\"ErrorViewer\">");
         foreach ( String message in context.GX_msglist )
         {
            context.WriteHtmlText( "<span>" + HttpUtility.HtmlEncode( message) + "</span>");
         }
         context.WriteHtmlTextNl( "</div>");
      }

      public static void gx_table_start( IGxContext context , String sCtrlName , String sHTMLid , String sHTMLTags , String sClassString , int nBorder , String sAlign , String sTooltipText , int nCellpadding , int nCellspacing , String sStyleString , String sRules , int nWidth )
      {
         context.WriteHtmlText( "<table" + Attr( "id", sHTMLid) + Attr( "class", sClassString) + " border=\"" + nBorder + "\" cellpadding=\"" + nCellpadding + "\" cellspacing=\"" + nCellspacing + "\"" + Attr( "style", sStyleString) + Attr( "title", sTooltipText) + ( nWidth > 0 ? " width=\"" + nWidth + "%\"" : "") + sHTMLTags + ">");
      }

      public static void gx_label_ctrl( IGxContext context , String sCtrlName , String sCaption , String sLinkURL , String sLinkTarget , String sEventName , String sTags , String sClassString , int nJScriptCode , String sTooltipText , int nVisible , int nEnabled , int nFormat )
      {
         String caption = ( nFormat == 1 ) ? sCaption : HttpUtility.HtmlEncode( sCaption);
         if ( ! String.IsNullOrEmpty( sLinkURL) )
         {
            caption = "<a" + Attr( "href", sLinkURL) + Attr( "target", sLinkTarget) + ">" + caption + "</a>";
         }
         context.WriteHtmlText( "<span" + Attr( "id", sCtrlName) + Attr( "class", sClassString) + Attr( "title", sTooltipText) + Hidden( nVisible, "") + sTags + ">" + caption + "</span>");
      }

      /* An enabled edit posts its value; a read-only one shows the formatted value. */
      public static void gx_single_line_edit( IGxContext context , String sCtrlName , String sValue , String sFormatedValue , String sTags , String sEventName , String sLinkURL , String sLinkTarget , String sTooltipText , String sPlaceholder , String sUserOnClickCode , int nJScriptCode , String sClassString , String sStyleString , String sROClassString , int nVisible , int nEnabled , int nRTEnabled , String sType , int nWidth , String sWidthUnit , int nLength , String sAlign , String sHelp )
      {
         // sEventName, nJScriptCode and sUserOnClickCode are ignored here, so the input gets no
         // client event handling, whereas the GeneXus runtime wires such controls to the page's
         // event scripts.
         bool enabled = ( nEnabled != 0 );
         context.WriteHtmlText( "<input type=\"" + sType + "\"" + Attr( "id", sCtrlName) + Attr( "name", sCtrlName) + " value=\"" + HttpUtility.HtmlAttributeEncode( enabled ? sValue : sFormatedValue) + "\"" + Attr( "class", enabled ? sClassString : sROClassString) + Attr( "title", sTooltipText) + Attr( "placeholder", sPlaceholder) + " size=\"" + nWidth + "\" maxlength=\"" + nLength + "\"" + Hidden( nVisible, "text-align:" + sAlign + ";" + sStyleString) + ( enabled ? "" : " readonly") + sTags + "/>");
      }

      public static void gx_combobox_ctrl1( IGxContext context , GXCombobox cmbCtrl , String sCtrlName , String sValue , int nRows , String sEventName , int nJScriptCode , String sTags , String sType , String sTooltipText , int nVisible , int nEnabled , String sStyleString , String sClassString , String sHelp )
      {
         context.WriteHtmlText( "<select" + Attr( "id", sCtrlName) + Attr( "name", sCtrlName) + Attr( "class", sClassString) + Attr( "title", sTooltipText) + Hidden( nVisible, sStyleString) + ( nEnabled == 0 ? " disabled" : "") + sTags + ">");
         foreach ( String[] item in cmbCtrl.Items )
         {
            context.WriteHtmlText( "<option" + Attr( "value", item[0]) + ( StringUtil.StrCmp( item[0], sValue) == 0 ? " selected" : "") + ">" + HttpUtility.HtmlEncode( item[1]) + "</option>");
         }
         context.WriteHtmlText( "</select>");
      }

      public static void gx_html_textarea( IGxContext context , String sCtrlName , String sValue , String sLinkURL , String sLinkTarget , int nVisible , int nEnabled , int nColumns , int nRows , String sStyleString , String sClassString , String sTags , int nMaxLength , String sHelp )
      {
         context.WriteHtmlText( "<textarea" + Attr( "id", sCtrlName) + Attr( "name", sCtrlName) + Attr( "class", sClassString) + " cols=\"" + nColumns + "\" rows=\"" + nRows + "\" maxlength=\"" + nMaxLength + "\"" + Hidden( nVisible, sStyleString) + ( nEnabled == 0 ? " readonly" : "") + sTags + ">" + HttpUtility.HtmlEncode( sValue) + "</textarea>");
      }

      public static void gx_bitmap( IGxContext context , String sCtrlName , String sImgUrl , String sLinkURL , String sLinkTarget , String sTooltipText , String sTheme , int nVisible , int nEnabled , String sAlternateText , String sEventName , int nBorder , int nWidth , int nHeight , String sStyleString , String sClassString , bool isBlob )
      {
         String image = "<img" + Attr( "id", sCtrlName) + Attr( "src", context.convertURL( sImgUrl)) + Attr( "alt", sAlternateText) + Attr( "title", sTooltipText) + Attr( "class", sClassString) + " border=\"" + nBorder + "\"" + ( nWidth > 0 ? " width=\"" + nWidth + "\"" : "") + ( nHeight > 0 ? " height=\"" + nHeight + "\"" : "") + Hidden( nVisible, sStyleString) + "/>";
         if ( ! String.IsNullOrEmpty( sLinkURL) )
         {
            image = "<a" + Attr( "href", sLinkURL) + Attr( "target", sLinkTarget) + ">" + image + "</a>";
         }
         context.WriteHtmlText( image);
      }

      public static bool gx_redirect( IGxContext context )
      {
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) )
         {
            return false;
         }
         if ( ! context.isAjaxRequest( ) )
         {
            context.Redirect( context.wjLoc);
         }
         return true;
      }
   }

   public class GxStringCollection : List<String[]>
   {
      public void addItem( String name , String value , int index )
      {
         Add( new String[] { name, value });
      }

      public Object Item( int index )
      {
         return this[index - 1][1];
      }
   }

   public class GXWebForm
   {
      public GxStringCollection Meta = new GxStringCollection( );
      public GxStringCollection Metaequiv = new GxStringCollection( );
      public GxStringCollection Jscriptsrc = new GxStringCollection( );
   }

   public class GXCombobox
   {
      public List<String[]> Items = new List<String[]>( );
      public String Name = "";
      public String WebTags = "";
      public String CurrentValue = "";

      public int ItemCount => Items.Count;

      public void addItem( String value , String description , int index )
      {
         Items.Add( new String[] { value, description });
      }

      /* The value when the combo has it, else the first item's. */
      public String getValidValue( String value )
      {
         foreach ( String[] item in Items )
         {
            if ( StringUtil.StrCmp( item[0], value) == 0 )
            {
               return item[0];
            }
         }
         return ( Items.Count > 0 ) ? Items[0][0] : "";
      }
   }

   public class GXWebColumn
   {
      public Dictionary<String, Object> Properties = new Dictionary<String, Object>( );

      public static GXWebColumn GetNew( bool isAjaxCallMode )
      {
         return new GXWebColumn( );
      }

      public void AddObjectProperty( String name , Object value )
      {
         Properties[name] = value;
      }
   }

   public class GXWebRow
   {
      public List<Object> Columns = new List<Object>( );

      public static GXWebRow GetNew( IGxContext context , GXWebGrid grid )
      {
         return new GXWebRow( );
      }

      /* props: control name, value, formatted value, then the rest of the control's settings. */
      public void AddColumnProperties( String controlType , int nVisible , bool isAjaxCallMode , Object[] props )
      {
         // Only the name, value and formatted value are kept here, and nVisible is ignored; the
         // GeneXus runtime sends the rest of props, such as class and visibility, to the client as
         // well.
         Columns.Add( new Dictionary<String, Object> { { "Type", controlType }, { "Name", props[0] }, { "Value", props[1] }, { "Formatted", props[2] } });
      }
   }

   public class GXWebGrid
   {
      Dictionary<String, Object> properties = new Dictionary<String, Object>( );
      List<Object> columns = new List<Object>( );
      List<Object> rows = new List<Object>( );

      public GXWebGrid( IGxContext context )
      {
      }

      public int PageSize { get; set; }

      public void AddObjectProperty( String name , Object value )
      {
         properties[name] = value;
      }

      public void AddColumnProperties( GXWebColumn column )
      {
         columns.Add( column.Properties);
      }

      public void AddRow( GXWebRow row )
      {
         rows.Add( row.Columns);
      }

      public Object ToJsonObject( )
      {
         Dictionary<String, Object> grid = new Dictionary<String, Object>( properties);
         grid["PageSize"] = PageSize;
         grid["Columns"] = columns;
         grid["Rows"] = rows;
         return grid;
      }

      public String ToJavascriptSource( )
      {
         return HttpAjaxContext.ToJson( ToJsonObject( ));
      }
   }
}
