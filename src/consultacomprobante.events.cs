/*
 * Renders and serves a read-only web panel whose labels describe a tax document, with two detail
 * grids. PA042 runs once per instance. It sets up the GX_SESSION_ID cookie key and fills the combo
 * lists. EVT042 decodes the posted event name and dispatches Start, Refresh, Enter or a per-row
 * grid Load. WE042 refreshes both grids and then closes the form. sendrow_842 and sendrow_927 each
 * append one row to their grid container and advance that grid's row index and suffixed cell
 * names. The gxnr and gxgr methods answer asynchronous requests by writing a grid container's
 * JavaScript source to the response.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class consultacomprobante : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handler hook for dynamic method calls; the body is empty, so any MethodName passed in has
      /// no effect.
      /// </summary>
      protected void dyncall( String MethodName )
      {
         /* Dynamic method call: the panel has no dynamic controls. */
      }

      /// <summary>
      /// Answers a request for new Grid1 rows. nGXsfl_84_idx is the first row index and nRC_Grid1
      /// the last one to send, so a start of 1 and an end of 5 call sendrow_842 five times. A start
      /// above the end sends no rows but still writes the container.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_84_idx ,
                                       String sGXsfl_84_idx )
      {
         // Clears the error code before rows are produced, so an error left by an earlier step
         // does not carry into this response.
         context.Gx_err = 0;
         // Cell names for the first requested row use the caller's suffix, so "0003" gives
         // "DETNROLINDET_0003". sendrow_842 rebuilds the names for each following row.
         edtDETNroLinDet_Internalname = "DETNROLINDET_"+sGXsfl_84_idx;
         edtavSeparacion_Internalname = "vSEPARACION_"+sGXsfl_84_idx;
         edtDETNomItem_Internalname = "DETNOMITEM_"+sGXsfl_84_idx;
         edtDETCantidad_Internalname = "DETCANTIDAD_"+sGXsfl_84_idx;
         edtDETUniMed_Internalname = "DETUNIMED_"+sGXsfl_84_idx;
         edtDETPrecioUnitario_Internalname = "DETPRECIOUNITARIO_"+sGXsfl_84_idx;
         edtDETMontoItem_Internalname = "DETMONTOITEM_"+sGXsfl_84_idx;
         // The loop counts with the parameter, which hides the field of the same name; sendrow_842
         // advances the field on its own.
         while ( nGXsfl_84_idx <= nRC_Grid1 )
         {
            sendrow_842( ) ;
            nGXsfl_84_idx = (short)(nGXsfl_84_idx+1);
         }
         // The whole Grid1 container, including the rows just added, is written to the response as
         // JavaScript source.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Grid2 counterpart of gxnrGrid1_newrow: it sends rows from nGXsfl_92_idx through nRC_Grid2
      /// with sendrow_927, then writes the Grid2 container.
      /// </summary>
      protected void gxnrGrid2_newrow( short nRC_Grid2 ,
                                       short nGXsfl_92_idx ,
                                       String sGXsfl_92_idx )
      {
         context.Gx_err = 0;
         // Grid2 cell names take the caller's four-digit suffix, so "0001" gives "DETCODRET_0001".
         edtDETCodRet_Internalname = "DETCODRET_"+sGXsfl_92_idx;
         edtDETMntSujetoaRet_Internalname = "DETMNTSUJETOARET_"+sGXsfl_92_idx;
         edtDETTasa_Internalname = "DETTASA_"+sGXsfl_92_idx;
         edtDETValRetPerc_Internalname = "DETVALRETPERC_"+sGXsfl_92_idx;
         // Counts with the parameter, which hides the field; no rows are sent when the start
         // exceeds nRC_Grid2.
         while ( nGXsfl_92_idx <= nRC_Grid2 )
         {
            sendrow_927( ) ;
            nGXsfl_92_idx = (short)(nGXsfl_92_idx+1);
         }
         context.GX_webresponse.AddString(Grid2Container.ToJavascriptSource());
         /* End function gxnrGrid2_newrow */
      }

      /// <summary>
      /// Grid1 refresh request. The three values are copied onto the panel's fields of the same
      /// names before RF042 runs, so RF042 works with the caller's values. Then only Grid1's
      /// container is written out.
      /// </summary>
      protected void gxgrGrid1_refresh( long AV26EmpresaId ,
                                        DateTime AV27FEFechaAlta ,
                                        long AV28FECabID )
      {
         this.AV26EmpresaId = AV26EmpresaId;
         this.AV27FEFechaAlta = AV27FEFechaAlta;
         this.AV28FECabID = AV28FECabID;
         // RF042 is also the first step Refresh runs on a full page request.
         RF042( ) ;
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
         /* End function gxgrGrid1_refresh */
      }

      /// <summary>
      /// Same as gxgrGrid1_refresh, but it runs RF047 and writes Grid2's container; both refresh
      /// methods take the same three values.
      /// </summary>
      protected void gxgrGrid2_refresh( long AV26EmpresaId ,
                                        DateTime AV27FEFechaAlta ,
                                        long AV28FECabID )
      {
         this.AV26EmpresaId = AV26EmpresaId;
         this.AV27FEFechaAlta = AV27FEFechaAlta;
         this.AV28FECabID = AV28FECabID;
         RF047( ) ;
         context.GX_webresponse.AddString(Grid2Container.ToJavascriptSource());
         /* End function gxgrGrid2_refresh */
      }

      /// <summary>
      /// Page setup guarded by nDonePA, so repeated calls on the same instance do nothing. It
      /// ensures a session cookie exists, derives GXKey from it and fills the combos. On a full
      /// page load it also sets the initial focus.
      /// </summary>
      protected void PA042( )
      {
         if ( nDonePA == 0 )
         {
            // A missing or empty cookie gets a new value: the encryption key encrypted with the
            // server key, with empty path and domain and DateTime.MinValue as expiry.
            if ( StringUtil.Len( (context.GetCookie( "GX_SESSION_ID"))) == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
            }
            // GXKey is always taken by decrypting the cookie with the server key, so it depends on
            // the cookie having been encrypted with that same key.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The combos must hold their items before the layout runs, because the layout selects
            // an item by its key string.
            init_web_controls( ) ;
            // Focus on the issuer name field is assigned only on full page loads; Ajax responses
            // leave focus alone.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtFEEMIRznSoc_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks setup as done so later calls in the same instance skip it.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Fills the two combos with fixed code and label pairs. Each key is the string the layout
      /// builds from the numeric attribute, so 111 becomes "111" and selects "Factura". A value
      /// with no matching key selects nothing from this list.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbFEIDDocTipoCFE.Name = "FEIDDOCTIPOCFE";
         cmbFEIDDocTipoCFE.WebTags = "";
         cmbFEIDDocTipoCFE.addItem("101", "Ticket", 0);
         cmbFEIDDocTipoCFE.addItem("102", "NC Ticket", 0);
         cmbFEIDDocTipoCFE.addItem("103", "ND Ticket", 0);
         cmbFEIDDocTipoCFE.addItem("111", "Factura", 0);
         cmbFEIDDocTipoCFE.addItem("112", "NC Factura", 0);
         cmbFEIDDocTipoCFE.addItem("113", "ND Factura", 0);
         cmbFEIDDocTipoCFE.addItem("121", "Factura Exportación", 0);
         cmbFEIDDocTipoCFE.addItem("122", "NC Factura Exportación", 0);
         cmbFEIDDocTipoCFE.addItem("123", "ND Factura Exportación", 0);
         cmbFEIDDocTipoCFE.addItem("124", "Remito Exportación", 0);
         cmbFEIDDocTipoCFE.addItem("131", "Ticket CA", 0);
         cmbFEIDDocTipoCFE.addItem("132", "NC Ticket CA", 0);
         cmbFEIDDocTipoCFE.addItem("133", "ND Ticket CA", 0);
         cmbFEIDDocTipoCFE.addItem("141", "E-Factura CA", 0);
         cmbFEIDDocTipoCFE.addItem("142", "NC E-Factura CA", 0);
         cmbFEIDDocTipoCFE.addItem("143", "ND E-Factura CA", 0);
         cmbFEIDDocTipoCFE.addItem("151", "E-Boleta", 0);
         cmbFEIDDocTipoCFE.addItem("152", "NC E-Boleta", 0);
         cmbFEIDDocTipoCFE.addItem("153", "ND E-Boleta", 0);
         cmbFEIDDocTipoCFE.addItem("181", "Remito", 0);
         cmbFEIDDocTipoCFE.addItem("182", "Resguardo", 0);
         // Codes 201 to 282 repeat the 1xx series with "(cont)" labels; each key is added once.
         cmbFEIDDocTipoCFE.addItem("201", "Ticket (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("202", "NC Ticket (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("203", "ND Ticket (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("211", "Factura (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("212", "NC Factura (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("213", "ND Factura (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("221", "Factura Exportación (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("222", "NC Factura Exportación (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("223", "ND Factura Exportación (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("224", "Remito Exportación (cont)", 0);
         cmbFEIDDocTipoCFE.addItem("231", "Ticke CA (Cont)", 0);
         cmbFEIDDocTipoCFE.addItem("232", "NC eTicket CA (Cont)", 0);
         cmbFEIDDocTipoCFE.addItem("233", "ND eTicket CA (Cont)", 0);
         cmbFEIDDocTipoCFE.addItem("241", "E-Factura CA (Cont)", 0);
         cmbFEIDDocTipoCFE.addItem("251", "E-Boleta (Cont)", 0);
         cmbFEIDDocTipoCFE.addItem("252", "NC E-Boleta (Cont)", 0);
         cmbFEIDDocTipoCFE.addItem("253", "ND E-Boleta (Cont)", 0);
         cmbFEIDDocTipoCFE.addItem("281", "Remito (Cont)", 0);
         cmbFEIDDocTipoCFE.addItem("282", "Resguardo (Cont)", 0);
         cmbFEIDDocFmaPago.Name = "FEIDDOCFMAPAGO";
         cmbFEIDDocFmaPago.WebTags = "";
         // Payment form has two entries keyed "1" and "2"; the layout converts the attribute with
         // one digit to match them.
         cmbFEIDDocFmaPago.addItem("1", "Contado", 0);
         cmbFEIDDocFmaPago.addItem("2", "Crédito", 0);
         /* End function init_web_controls */
      }

      /// <summary>
      /// End-of-request step. Unless a redirect is pending, it sets Rfr0gs and refreshes both
      /// grids. It writes the closing form only if the refresh did not start a redirect.
      /// </summary>
      protected void WE042( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            // Checked again because Refresh may have set a redirect; in that case no closing
            // markup is written.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm042( ) ;
            }
         }
      }

      /// <summary>
      /// A full refresh runs Grid1's RF042 before Grid2's RF047.
      /// </summary>
      protected void Refresh( )
      {
         RF042( ) ;
         RF047( ) ;
         /* End function Refresh */
      }

      /// <summary>
      /// Decodes and dispatches the posted event only for POST requests where nUserReturn is not 1
      /// and wbErr is false. The first character of _EventName is the event type. "E" names ending
      /// in "." are panel events; other "E" names end with a four-digit row number.
      /// </summary>
      protected void EVT042( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // For "ESTART." the type is "E" and the remainder becomes "START.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a panel-level event; it is stripped, so "START."
                     // becomes "START".
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // Start runs the (empty) dynamic actions first, then the user Start
                           // handler E12042.
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E12042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              // Enter clears Rfr0gs only when no error is set; with wbErr true it
                              // just marks the event handled.
                              Rfr0gs = false;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     else
                     {
                        // Row events carry the row in the last four characters. "GRID1.LOAD.0003"
                        // splits into "0003" and "GRID1.LOAD.", giving row index 3.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD.") == 0 )
                        {
                           nGXsfl_84_idx = (short)(NumberUtil.Val( sEvtType, "."));
                           // The suffix is rebuilt from the number, so 3 becomes "3" and is
                           // left-padded to "0003". This matches the cell names sendrow_842
                           // produces.
                           sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_84_idx), 4, 0, ".", "")), 4, "0");
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Grid1.Load */
                           E14042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID2.LOAD.") == 0 )
                        {
                           // Same decoding for Grid2 rows, feeding nGXsfl_92_idx and its suffix
                           // before E11047 runs.
                           nGXsfl_92_idx = (short)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_92_idx), 4, 0, ".", "")), 4, "0");
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Grid2.Load */
                           E11047 ();
                        }
                     }
                  }
                  // Any non-empty event name is marked handled, including one that matches none of
                  // the branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Empty; each dispatched event calls it before its user handler.
      /// </summary>
      protected void dynload_actions( )
      {
         /* Dynamic actions: the panel has no dynamic controls. */
         /* End function dynload_actions */
      }

      /// <summary>
      /// Grid1 Load handler. It records 84 in wbStart unless wbStart holds -1, then sends one row
      /// at the current index.
      /// </summary>
      protected void E14042( )
      {
         /* Grid1_Load Routine */
         /* Load Method */
         if ( wbStart != -1 )
         {
            // 84 is the same number as the Grid1 index suffix and the wbEnd value the layout
            // checks before flushing Grid1.
            wbStart = 84;
         }
         sendrow_842( ) ;
      }

      /// <summary>
      /// Grid2 counterpart, recording 92 and sending one row through sendrow_927.
      /// </summary>
      protected void E11047( )
      {
         /* Grid2_Load Routine */
         /* Load Method */
         if ( wbStart != -1 )
         {
            wbStart = 92;
         }
         sendrow_927( ) ;
      }

      /// <summary>
      /// Appends one Grid1 row built from the current field values, then advances the row index and
      /// cell names for the next call. Each cell gets its name, raw value, display value, click
      /// script, the read-only class and an alignment.
      /// </summary>
      protected void sendrow_842( )
      {
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         /* Single line edit */
         ROClassString = "ReadonlyAttribute";
         // Line number goes out raw as up to four digits and for display through "ZZZ9", which
         // blanks leading zeros but always shows the last digit.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETNroLinDet_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A56DETNroLinDet), 4, 0, ",", "")),context.localUtil.Format( (decimal)(A56DETNroLinDet), "ZZZ9"),(String)edtDETNroLinDet_Jsonclick,(String)ROClassString,(String)"right"});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavSeparacion_Internalname,StringUtil.RTrim( AV31separacion),StringUtil.RTrim( AV31separacion),(String)edtavSeparacion_Jsonclick,(String)ROClassString,(String)"left"});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETNomItem_Internalname,StringUtil.RTrim( A61DETNomItem),StringUtil.RTrim( A61DETNomItem),(String)edtDETNomItem_Jsonclick,(String)ROClassString,(String)"left"});
         // Quantity keeps three decimals; unit price and amount below keep two. All three are
         // right-aligned, while the text cells are left-aligned.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( A63DETCantidad, 18, 3, ",", "")),context.localUtil.Format( A63DETCantidad, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"),(String)edtDETCantidad_Jsonclick,(String)ROClassString,(String)"right"});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETUniMed_Internalname,StringUtil.RTrim( A64DETUniMed),StringUtil.RTrim( A64DETUniMed),(String)edtDETUniMed_Jsonclick,(String)ROClassString,(String)"left"});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETPrecioUnitario_Internalname,StringUtil.LTrim( StringUtil.NToC( A65DETPrecioUnitario, 18, 2, ",", "")),context.localUtil.Format( A65DETPrecioUnitario, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"),(String)edtDETPrecioUnitario_Jsonclick,(String)ROClassString,(String)"right"});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETMontoItem_Internalname,StringUtil.LTrim( StringUtil.NToC( A78DETMontoItem, 18, 2, ",", "")),context.localUtil.Format( A78DETMontoItem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"),(String)edtDETMontoItem_Jsonclick,(String)ROClassString,(String)"right"});
         Grid1Container.AddRow(Grid1Row);
         // Normally adds 1. On the last page, when the next index would exceed the records per
         // page, it wraps to 1: with 10 per page, index 10 becomes 1 while index 4 becomes 5.
         nGXsfl_84_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_84_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_84_idx+1));
         sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_84_idx), 4, 0, ".", "")), 4, "0");
         // Names are rebuilt after the index moves, so the next call's cells carry the new suffix.
         edtDETNroLinDet_Internalname = "DETNROLINDET_"+sGXsfl_84_idx;
         edtavSeparacion_Internalname = "vSEPARACION_"+sGXsfl_84_idx;
         edtDETNomItem_Internalname = "DETNOMITEM_"+sGXsfl_84_idx;
         edtDETCantidad_Internalname = "DETCANTIDAD_"+sGXsfl_84_idx;
         edtDETUniMed_Internalname = "DETUNIMED_"+sGXsfl_84_idx;
         edtDETPrecioUnitario_Internalname = "DETPRECIOUNITARIO_"+sGXsfl_84_idx;
         edtDETMontoItem_Internalname = "DETMONTOITEM_"+sGXsfl_84_idx;
         /* End function sendrow_842 */
      }

      /// <summary>
      /// Appends one Grid2 row (code, amount subject to withholding, rate, withheld value), then
      /// advances the index and names like sendrow_842.
      /// </summary>
      protected void sendrow_927( )
      {
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         /* Single line edit */
         ROClassString = "ReadonlyAttribute";
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETCodRet_Internalname,StringUtil.RTrim( A74DETCodRet),StringUtil.RTrim( A74DETCodRet),(String)edtDETCodRet_Jsonclick,(String)ROClassString,(String)"left"});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETMntSujetoaRet_Internalname,StringUtil.LTrim( StringUtil.NToC( A76DETMntSujetoaRet, 18, 2, ",", "")),context.localUtil.Format( A76DETMntSujetoaRet, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"),(String)edtDETMntSujetoaRet_Jsonclick,(String)ROClassString,(String)"right"});
         // Rate goes out raw with six digits and two decimals and displays through "ZZ9.99", so at
         // most three integer digits show.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETTasa_Internalname,StringUtil.LTrim( StringUtil.NToC( A75DETTasa, 6, 2, ",", "")),context.localUtil.Format( A75DETTasa, "ZZ9.99"),(String)edtDETTasa_Jsonclick,(String)ROClassString,(String)"right"});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDETValRetPerc_Internalname,StringUtil.LTrim( StringUtil.NToC( A77DETValRetPerc, 18, 2, ",", "")),context.localUtil.Format( A77DETValRetPerc, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"),(String)edtDETValRetPerc_Jsonclick,(String)ROClassString,(String)"right"});
         Grid2Container.AddRow(Grid2Row);
         // Same wrap-to-1 rule as Grid1, using Grid2's last-page flag and page size.
         nGXsfl_92_idx = (short)(((subGrid2_Islastpage==1)&&(nGXsfl_92_idx+1>subGrid2_Recordsperpage( )) ? 1 : nGXsfl_92_idx+1));
         sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_92_idx), 4, 0, ".", "")), 4, "0");
         edtDETCodRet_Internalname = "DETCODRET_"+sGXsfl_92_idx;
         edtDETMntSujetoaRet_Internalname = "DETMNTSUJETOARET_"+sGXsfl_92_idx;
         edtDETTasa_Internalname = "DETTASA_"+sGXsfl_92_idx;
         edtDETValRetPerc_Internalname = "DETVALRETPERC_"+sGXsfl_92_idx;
         /* End function sendrow_927 */
      }

      /// <summary>
      /// Sets the base control names. The grid cell names here carry no row suffix; the newrow and
      /// sendrow methods replace them with suffixed names such as "DETCODRET_0001".
      /// </summary>
      protected void init_default_properties( )
      {
         edtavFeemitelefono_Internalname = "vFEEMITELEFONO";
         edtavReferencias_Internalname = "vREFERENCIAS";
         edtavResolucion_dgi_Internalname = "vRESOLUCION_DGI";
         edtDETCodRet_Internalname = "DETCODRET";
         edtDETMntSujetoaRet_Internalname = "DETMNTSUJETOARET";
         edtDETTasa_Internalname = "DETTASA";
         edtDETValRetPerc_Internalname = "DETVALRETPERC";
         edtDETNroLinDet_Internalname = "DETNROLINDET";
         edtavSeparacion_Internalname = "vSEPARACION";
         edtDETNomItem_Internalname = "DETNOMITEM";
         edtDETCantidad_Internalname = "DETCANTIDAD";
         edtDETUniMed_Internalname = "DETUNIMED";
         edtDETPrecioUnitario_Internalname = "DETPRECIOUNITARIO";
         edtDETMontoItem_Internalname = "DETMONTOITEM";
         imgavEmpresalogo_Internalname = "vEMPRESALOGO";
         edtFEEMIRznSoc_Internalname = "FEEMIRZNSOC";
         edtFEEMIDomFiscal_Internalname = "FEEMIDOMFISCAL";
         edtFEEMIRUCEmisor_Internalname = "FEEMIRUCEMISOR";
         cmbFEIDDocTipoCFE_Internalname = "FEIDDOCTIPOCFE";
         edtFEIDDocSerie_Internalname = "FEIDDOCSERIE";
         edtFEIDDocNro_Internalname = "FEIDDOCNRO";
         cmbFEIDDocFmaPago_Internalname = "FEIDDOCFMAPAGO";
         edtFEIDDocFchVenc_Internalname = "FEIDDOCFCHVENC";
         edtFEIDDocFchEmis_Internalname = "FEIDDOCFCHEMIS";
         edtFETOTTpoMoneda_Internalname = "FETOTTPOMONEDA";
         edtFETOTMntNoGrv_Internalname = "FETOTMNTNOGRV";
         edtFETOTMntNetoIVATasaBasica_Internalname = "FETOTMNTNETOIVATASABASICA";
         edtFETOTMntIVATasaBasica_Internalname = "FETOTMNTIVATASABASICA";
         edtFETOTMntNetoIvaTasaMin_Internalname = "FETOTMNTNETOIVATASAMIN";
         edtFETOTMntIVATasaMin_Internalname = "FETOTMNTIVATASAMIN";
         edtFETOTMntExpoyAsim_Internalname = "FETOTMNTEXPOYASIM";
         edtFETOTMntIVaenSusp_Internalname = "FETOTMNTIVAENSUSP";
         edtFETOTMntTotal_Internalname = "FETOTMNTTOTAL";
         edtFETOTMntTotRetenido_Internalname = "FETOTMNTTOTRETENIDO";
         edtFETOTMntTotCredFisc_Internalname = "FETOTMNTTOTCREDFISC";
         edtFETOTMontoNF_Internalname = "FETOTMONTONF";
         edtFETOTMntPagar_Internalname = "FETOTMNTPAGAR";
         imgavQr_Internalname = "vQR";
         edtFEHash_Internalname = "FEHASH";
         edtFECAEFVD_Internalname = "FECAEFVD";
         edtFEAdenda_Internalname = "FEADENDA";
         imgavImprimir_Internalname = "vIMPRIMIR";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         lblTextblocknombre_Internalname = "TEXTBLOCKNOMBRE";
         lblTextblockreceptor_Internalname = "TEXTBLOCKRECEPTOR";
         lblTextblockreceptor1_Internalname = "TEXTBLOCKRECEPTOR1";
         lblTextblockdomicilio_Internalname = "TEXTBLOCKDOMICILIO";
         lblTextblockconstancia_Internalname = "TEXTBLOCKCONSTANCIA";
         lblTextblockserie_Internalname = "TEXTBLOCKSERIE";
         tblTable1_Internalname = "TABLE1";
         subGrid1_Internalname = "GRID1";
         subGrid2_Internalname = "GRID2";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         tblTable11_Internalname = "TABLE11";
         tblTable12_Internalname = "TABLE12";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         tblTable13_Internalname = "TABLE13";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         tblTable9_Internalname = "TABLE9";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         tblTable10_Internalname = "TABLE10";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         tblTable2_Internalname = "TABLE2";
         tblTable8_Internalname = "TABLE8";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         tblTable7_Internalname = "TABLE7";
         tblTable6_Internalname = "TABLE6";
         tblTable5_Internalname = "TABLE5";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         tblTable4_Internalname = "TABLE4";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         tblTable3_Internalname = "TABLE3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
      }

      /// <summary>
      /// Adds one stylesheet named after the current theme plus ".css".
      /// </summary>
      protected void define_styles( )
      {
         context.AddThemeStyleSheetFile("", context.GetTheme( )+".css");
         /* End function define_styles */
      }

      /// <summary>
      /// Adds each form script by 1-based index, trimming its source and appending "?" plus the
      /// build number. A different build number therefore yields a different script URL.
      /// </summary>
      protected void include_jscripts( )
      {
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?"+context.GetBuildNumber( 80183));
            idxLst = (int)(idxLst+1);
         }
         /* End of user defined Web-form scripts */
         /* End function include_jscripts */
      }
   }
}
