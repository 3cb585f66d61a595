/*
 * Runs the start-up step of a page whose fields hold a document's issuer data, identifiers, dates,
 * monetary totals, hash and addenda. STRUP040 first locks three variable fields and runs the Start
 * event E12042. On a POST it then reads each posted control value back into its attribute or
 * variable and echoes most of them to the Ajax response. On any other request method it calls
 * dynload_actions instead. GXStart is a lighter entry that runs only the Start event.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class consultacomprobante : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void STRUP040( )
      {
         // The program name is assigned before E12042 runs, so the Start event already sees it
         // set.
         AV49Pgmname = "consultaComprobante";
         // Clears the context error code so that an error left from earlier processing does not
         // carry into this request.
         context.Gx_err = 0;
         // Each Enabled change is made twice: once on the field and once sent to the client
         // through ajax_rsp_assign_prop, as a left-trimmed string of width 5. A value of 0 becomes
         // "0".
         edtavReferencias_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavReferencias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavReferencias_Enabled), 5, 0)));
         edtavResolucion_dgi_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavResolucion_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavResolucion_dgi_Enabled), 5, 0)));
         edtavFeemitelefono_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFeemitelefono_Enabled), 5, 0)));
         // wbGlbDoneStart stays 0 while the Start event runs and is set to 1 only after it
         // returns, so it marks whether Start has completed.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E12042 ();
         context.wbGlbDoneStart = 1;
         // Posted values exist only on a POST. The comparison is case-sensitive, so only the exact
         // string "POST" takes this branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Image variables such as the logo are read from the form but, unlike the text fields,
            // are not echoed back through the Ajax response.
            AV30EmpresaLogo = cgiGet( imgavEmpresalogo_Internalname) ;
            A15FEEMIRznSoc = cgiGet( edtFEEMIRznSoc_Internalname) ;
            // Clearing the n-prefixed companion flag marks the attribute as holding a value rather
            // than null, once the posted value has been read.
            n15FEEMIRznSoc = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15FEEMIRznSoc", A15FEEMIRznSoc);
            A22FEEMIDomFiscal = cgiGet( edtFEEMIDomFiscal_Internalname) ;
            n22FEEMIDomFiscal = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22FEEMIDomFiscal", A22FEEMIDomFiscal);
            AV5FEEMITelefono = cgiGet( edtavFeemitelefono_Internalname) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FEEMITelefono", AV5FEEMITelefono);
            // The posted text is parsed by localUtil.CToN with the given separator arguments, then
            // truncated to long by the cast. It is echoed back as a left-trimmed Str of width 12
            // with no decimals.
            A14FEEMIRUCEmisor = (long)(context.localUtil.CToN( cgiGet( edtFEEMIRUCEmisor_Internalname), ",", ".")) ;
            n14FEEMIRUCEmisor = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)));
            // The combo box gets its name and current selection from the posted string. The same
            // string is then parsed separately with NumberUtil.Val into the short attribute.
            cmbFEIDDocTipoCFE.Name = cmbFEIDDocTipoCFE_Internalname;
            cmbFEIDDocTipoCFE.CurrentValue = cgiGet( cmbFEIDDocTipoCFE_Internalname);
            A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocTipoCFE_Internalname), "."));
            n4FEIDDocTipoCFE = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
            A5FEIDDocSerie = cgiGet( edtFEIDDocSerie_Internalname) ;
            n5FEIDDocSerie = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5FEIDDocSerie", A5FEIDDocSerie);
            A6FEIDDocNro = (int)(context.localUtil.CToN( cgiGet( edtFEIDDocNro_Internalname), ",", ".")) ;
            n6FEIDDocNro = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)));
            cmbFEIDDocFmaPago.Name = cmbFEIDDocFmaPago_Internalname;
            cmbFEIDDocFmaPago.CurrentValue = cgiGet( cmbFEIDDocFmaPago_Internalname);
            A12FEIDDocFmaPago = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocFmaPago_Internalname), "."));
            n12FEIDDocFmaPago = false ;
            // Unlike the neighbouring fields, this value is formatted with width 1 and is not
            // trimmed.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12FEIDDocFmaPago", StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0));
            // Dates are parsed by localUtil.CToD and echoed back through the "99/99/99" picture,
            // which has two digits in each of its three parts.
            A13FEIDDocFchVenc = context.localUtil.CToD( cgiGet( edtFEIDDocFchVenc_Internalname), 2);
            n13FEIDDocFchVenc = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13FEIDDocFchVenc", context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"));
            A7FEIDDocFchEmis = context.localUtil.CToD( cgiGet( edtFEIDDocFchEmis_Internalname), 2);
            n7FEIDDocFchEmis = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7FEIDDocFchEmis", context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"));
            A34FETOTTpoMoneda = cgiGet( edtFETOTTpoMoneda_Internalname) ;
            n34FETOTTpoMoneda = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34FETOTTpoMoneda", A34FETOTTpoMoneda);
            // Amounts stay as decimals and are echoed as Str with width 18 and 2 decimals, then
            // left-trimmed. For example, 1500.5 is sent as "1500.50".
            A36FETOTMntNoGrv = context.localUtil.CToN( cgiGet( edtFETOTMntNoGrv_Internalname), ",", ".");
            n36FETOTMntNoGrv = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36FETOTMntNoGrv", StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)));
            A41FETOTMntNetoIVATasaBasica = context.localUtil.CToN( cgiGet( edtFETOTMntNetoIVATasaBasica_Internalname), ",", ".");
            n41FETOTMntNetoIVATasaBasica = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41FETOTMntNetoIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)));
            A46FETOTMntIVATasaBasica = context.localUtil.CToN( cgiGet( edtFETOTMntIVATasaBasica_Internalname), ",", ".");
            n46FETOTMntIVATasaBasica = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46FETOTMntIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A46FETOTMntIVATasaBasica, 18, 2)));
            A40FETOTMntNetoIvaTasaMin = context.localUtil.CToN( cgiGet( edtFETOTMntNetoIvaTasaMin_Internalname), ",", ".");
            n40FETOTMntNetoIvaTasaMin = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40FETOTMntNetoIvaTasaMin", StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)));
            A45FETOTMntIVATasaMin = context.localUtil.CToN( cgiGet( edtFETOTMntIVATasaMin_Internalname), ",", ".");
            n45FETOTMntIVATasaMin = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45FETOTMntIVATasaMin", StringUtil.LTrim( StringUtil.Str( A45FETOTMntIVATasaMin, 18, 2)));
            A37FETOTMntExpoyAsim = context.localUtil.CToN( cgiGet( edtFETOTMntExpoyAsim_Internalname), ",", ".");
            n37FETOTMntExpoyAsim = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
            A39FETOTMntIVaenSusp = context.localUtil.CToN( cgiGet( edtFETOTMntIVaenSusp_Internalname), ",", ".");
            n39FETOTMntIVaenSusp = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39FETOTMntIVaenSusp", StringUtil.LTrim( StringUtil.Str( A39FETOTMntIVaenSusp, 18, 2)));
            A48FETOTMntTotal = context.localUtil.CToN( cgiGet( edtFETOTMntTotal_Internalname), ",", ".");
            n48FETOTMntTotal = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
            A49FETOTMntTotRetenido = context.localUtil.CToN( cgiGet( edtFETOTMntTotRetenido_Internalname), ",", ".");
            n49FETOTMntTotRetenido = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
            A433FETOTMntTotCredFisc = context.localUtil.CToN( cgiGet( edtFETOTMntTotCredFisc_Internalname), ",", ".");
            n433FETOTMntTotCredFisc = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
            A54FETOTMontoNF = context.localUtil.CToN( cgiGet( edtFETOTMontoNF_Internalname), ",", ".");
            n54FETOTMontoNF = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54FETOTMontoNF", StringUtil.LTrim( StringUtil.Str( A54FETOTMontoNF, 18, 2)));
            A55FETOTMntPagar = context.localUtil.CToN( cgiGet( edtFETOTMntPagar_Internalname), ",", ".");
            n55FETOTMntPagar = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
            // The QR image variable is read like the other image fields and is not echoed.
            AV15QR = cgiGet( imgavQr_Internalname) ;
            A231FEHash = cgiGet( edtFEHash_Internalname) ;
            n231FEHash = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231FEHash", A231FEHash);
            A109FECAEFVD = context.localUtil.CToD( cgiGet( edtFECAEFVD_Internalname), 2);
            n109FECAEFVD = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A109FECAEFVD", context.localUtil.Format(A109FECAEFVD, "99/99/99"));
            AV33Resolucion_DGI = cgiGet( edtavResolucion_dgi_Internalname) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33Resolucion_DGI", AV33Resolucion_DGI);
            AV32referencias = cgiGet( edtavReferencias_Internalname) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32referencias", AV32referencias);
            A179FEAdenda = cgiGet( edtFEAdenda_Internalname) ;
            n179FEAdenda = false ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179FEAdenda", A179FEAdenda);
            AV34imprimir = cgiGet( imgavImprimir_Internalname) ;
            // nRC_Grid1 and nRC_Grid2 come from hidden posted values that hold the row counts of
            // the two grids, and they are read as shorts.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", ".")) ;
            nRC_Grid2 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid2"), ",", ".")) ;
            // GXKey is recovered by decrypting the GX_SESSION_ID cookie with Crypto.Decrypt64 and
            // the server key. Code that later relies on GXKey therefore depends on that cookie
            // being present in the request.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            // A request that is not a POST carries no form values to restore, so only
            // dynload_actions is run.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the same Start event as STRUP040, but without locking the three fields, setting
      /// wbGlbDoneStart or reading posted values.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E12042 ();
         // returnInSub can be set by the event code. When it is true, the flag is left true and
         // the method returns; nothing follows this check in either case.
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }

   }

}
