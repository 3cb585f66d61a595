/*
 * RF042 and RF047 load the two detail grids, numbered 84 and 92, of one document. Each opens a
 * cursor with the same three key values (AV26EmpresaId, AV27FEFechaAlta, AV28FECabID). For each
 * fetched row it copies the column buffers into the A-prefixed fields and their n-prefixed
 * companions, pushes the header values to the Ajax response, and calls a per-row event (E14042 or
 * E11047). After the loop each method closes its cursor and calls WB040. The two methods share
 * pr_default, wbStart and wbEnd, and use cursor slots 0 and 1 respectively, so neither disturbs
 * the other's open cursor. The paging helpers at the end all return the constant -1.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class consultacomprobante : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills grid 84 from cursor 0. Container properties and control names are set first. The
      /// query runs only when the guard below passes, and every row triggers E14042 before the
      /// cursor advances.
      /// </summary>
      protected void RF042( )
      {
         // The container gets its name, an empty component context and an in-master-page flag of
         // "false" before any row is loaded.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         // subGrid1_Recordsperpage always returns -1, so that constant is what PageSize receives
         // here.
         Grid1Container.PageSize = subGrid1_Recordsperpage( );
         // wbStart is a field shared with RF047. It is set to this grid's number before loading,
         // and wbEnd gets the same number once the loop finishes.
         wbStart = 84;
         /* Execute user event: Load */
         nGXsfl_84_idx = 1;
         // Builds the four-character row suffix: NToC(1, 4, 0) gives "1" after LTrim, and PadL to
         // width 4 with "0" gives "0001".
         sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( nGXsfl_84_idx, 4, 0, ".", "")), 4, "0");
         // With the suffix "0001", this yields "DETNROLINDET_0001". The other six grid columns
         // follow the same prefix-plus-suffix pattern.
         edtDETNroLinDet_Internalname = "DETNROLINDET_"+sGXsfl_84_idx+"";
         edtavSeparacion_Internalname = "vSEPARACION_"+sGXsfl_84_idx+"";
         edtDETNomItem_Internalname = "DETNOMITEM_"+sGXsfl_84_idx+"";
         edtDETCantidad_Internalname = "DETCANTIDAD_"+sGXsfl_84_idx+"";
         edtDETUniMed_Internalname = "DETUNIMED_"+sGXsfl_84_idx+"";
         edtDETPrecioUnitario_Internalname = "DETPRECIOUNITARIO_"+sGXsfl_84_idx+"";
         edtDETMontoItem_Internalname = "DETMONTOITEM_"+sGXsfl_84_idx+"";
         // Loading happens only when context.wjLoc is blank after trimming and nUserReturn is not
         // 1. Otherwise the cursor is never opened and WB040 is not called from this method.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // Inside the guarded block the seven control names are assigned the same
            // prefix-plus-suffix values as just above.
            edtDETNroLinDet_Internalname = "DETNROLINDET_"+sGXsfl_84_idx+"";
            edtavSeparacion_Internalname = "vSEPARACION_"+sGXsfl_84_idx+"";
            edtDETNomItem_Internalname = "DETNOMITEM_"+sGXsfl_84_idx+"";
            edtDETCantidad_Internalname = "DETCANTIDAD_"+sGXsfl_84_idx+"";
            edtDETUniMed_Internalname = "DETUNIMED_"+sGXsfl_84_idx+"";
            edtDETPrecioUnitario_Internalname = "DETPRECIOUNITARIO_"+sGXsfl_84_idx+"";
            edtDETMontoItem_Internalname = "DETMONTOITEM_"+sGXsfl_84_idx+"";
            /* Using cursor H00042 */
            pr_default.execute(0, new Object[] {AV26EmpresaId, AV27FEFechaAlta, AV28FECabID});
            // The loop keeps fetching until getStatus reports 101 for slot 0. If no rows match,
            // the body never runs, but the cursor is still closed and WB040 still runs.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each value is taken from element [0] of its buffer, which holds the row just
               // fetched. Each value is copied before the Ajax call that sends it.
               A1EmpresaId = H00042_A1EmpresaId[0];
               // Integer keys are sent as text: Str with width 18 and 0 decimals right-aligns the
               // number, and LTrim drops the leading spaces, so 42 becomes "42".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A2FEFechaAlta = H00042_A2FEFechaAlta[0];
               // Dates are formatted through the "99/99/99" picture of context.localUtil before
               // being sent.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
               A3FECabId = H00042_A3FECabId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
               A15FEEMIRznSoc = H00042_A15FEEMIRznSoc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15FEEMIRznSoc", A15FEEMIRznSoc);
               // Each nullable column has an n-prefixed companion, copied from the matching
               // H00042_n* buffer right after its value.
               n15FEEMIRznSoc = H00042_n15FEEMIRznSoc[0];
               A22FEEMIDomFiscal = H00042_A22FEEMIDomFiscal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22FEEMIDomFiscal", A22FEEMIDomFiscal);
               n22FEEMIDomFiscal = H00042_n22FEEMIDomFiscal[0];
               A14FEEMIRUCEmisor = H00042_A14FEEMIRUCEmisor[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)));
               n14FEEMIRUCEmisor = H00042_n14FEEMIRUCEmisor[0];
               A4FEIDDocTipoCFE = H00042_A4FEIDDocTipoCFE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
               n4FEIDDocTipoCFE = H00042_n4FEIDDocTipoCFE[0];
               A5FEIDDocSerie = H00042_A5FEIDDocSerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5FEIDDocSerie", A5FEIDDocSerie);
               n5FEIDDocSerie = H00042_n5FEIDDocSerie[0];
               A6FEIDDocNro = H00042_A6FEIDDocNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)));
               n6FEIDDocNro = H00042_n6FEIDDocNro[0];
               A12FEIDDocFmaPago = H00042_A12FEIDDocFmaPago[0];
               // This value is formatted with width 1 and no LTrim; a width of 1 leaves no padding
               // to trim, so 3 is sent as "3".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12FEIDDocFmaPago", StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0));
               n12FEIDDocFmaPago = H00042_n12FEIDDocFmaPago[0];
               A13FEIDDocFchVenc = H00042_A13FEIDDocFchVenc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13FEIDDocFchVenc", context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"));
               n13FEIDDocFchVenc = H00042_n13FEIDDocFchVenc[0];
               A7FEIDDocFchEmis = H00042_A7FEIDDocFchEmis[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7FEIDDocFchEmis", context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"));
               n7FEIDDocFchEmis = H00042_n7FEIDDocFchEmis[0];
               A34FETOTTpoMoneda = H00042_A34FETOTTpoMoneda[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34FETOTTpoMoneda", A34FETOTTpoMoneda);
               n34FETOTTpoMoneda = H00042_n34FETOTTpoMoneda[0];
               A36FETOTMntNoGrv = H00042_A36FETOTMntNoGrv[0];
               // Monetary amounts use width 18 with 2 decimals, then LTrim, so 1234.5 is sent as
               // "1234.50".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36FETOTMntNoGrv", StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)));
               n36FETOTMntNoGrv = H00042_n36FETOTMntNoGrv[0];
               A41FETOTMntNetoIVATasaBasica = H00042_A41FETOTMntNetoIVATasaBasica[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41FETOTMntNetoIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)));
               n41FETOTMntNetoIVATasaBasica = H00042_n41FETOTMntNetoIVATasaBasica[0];
               A46FETOTMntIVATasaBasica = H00042_A46FETOTMntIVATasaBasica[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46FETOTMntIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A46FETOTMntIVATasaBasica, 18, 2)));
               n46FETOTMntIVATasaBasica = H00042_n46FETOTMntIVATasaBasica[0];
               A40FETOTMntNetoIvaTasaMin = H00042_A40FETOTMntNetoIvaTasaMin[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40FETOTMntNetoIvaTasaMin", StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)));
               n40FETOTMntNetoIvaTasaMin = H00042_n40FETOTMntNetoIvaTasaMin[0];
               A45FETOTMntIVATasaMin = H00042_A45FETOTMntIVATasaMin[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45FETOTMntIVATasaMin", StringUtil.LTrim( StringUtil.Str( A45FETOTMntIVATasaMin, 18, 2)));
               n45FETOTMntIVATasaMin = H00042_n45FETOTMntIVATasaMin[0];
               A37FETOTMntExpoyAsim = H00042_A37FETOTMntExpoyAsim[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
               n37FETOTMntExpoyAsim = H00042_n37FETOTMntExpoyAsim[0];
               A39FETOTMntIVaenSusp = H00042_A39FETOTMntIVaenSusp[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39FETOTMntIVaenSusp", StringUtil.LTrim( StringUtil.Str( A39FETOTMntIVaenSusp, 18, 2)));
               n39FETOTMntIVaenSusp = H00042_n39FETOTMntIVaenSusp[0];
               A48FETOTMntTotal = H00042_A48FETOTMntTotal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
               n48FETOTMntTotal = H00042_n48FETOTMntTotal[0];
               A49FETOTMntTotRetenido = H00042_A49FETOTMntTotRetenido[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
               n49FETOTMntTotRetenido = H00042_n49FETOTMntTotRetenido[0];
               A433FETOTMntTotCredFisc = H00042_A433FETOTMntTotCredFisc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
               n433FETOTMntTotCredFisc = H00042_n433FETOTMntTotCredFisc[0];
               A54FETOTMontoNF = H00042_A54FETOTMontoNF[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54FETOTMontoNF", StringUtil.LTrim( StringUtil.Str( A54FETOTMontoNF, 18, 2)));
               n54FETOTMontoNF = H00042_n54FETOTMontoNF[0];
               A55FETOTMntPagar = H00042_A55FETOTMntPagar[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
               n55FETOTMntPagar = H00042_n55FETOTMntPagar[0];
               A231FEHash = H00042_A231FEHash[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231FEHash", A231FEHash);
               n231FEHash = H00042_n231FEHash[0];
               A109FECAEFVD = H00042_A109FECAEFVD[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A109FECAEFVD", context.localUtil.Format(A109FECAEFVD, "99/99/99"));
               n109FECAEFVD = H00042_n109FECAEFVD[0];
               A179FEAdenda = H00042_A179FEAdenda[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179FEAdenda", A179FEAdenda);
               n179FEAdenda = H00042_n179FEAdenda[0];
               // The line-item columns that follow are only stored in fields. Unlike the header
               // values above, none of them is passed to ajax_rsp_assign_attri in this method.
               A78DETMontoItem = H00042_A78DETMontoItem[0];
               n78DETMontoItem = H00042_n78DETMontoItem[0];
               A65DETPrecioUnitario = H00042_A65DETPrecioUnitario[0];
               n65DETPrecioUnitario = H00042_n65DETPrecioUnitario[0];
               A64DETUniMed = H00042_A64DETUniMed[0];
               n64DETUniMed = H00042_n64DETUniMed[0];
               A63DETCantidad = H00042_A63DETCantidad[0];
               n63DETCantidad = H00042_n63DETCantidad[0];
               A61DETNomItem = H00042_A61DETNomItem[0];
               n61DETNomItem = H00042_n61DETNomItem[0];
               // The line number is copied without an n-prefixed companion, unlike the other item
               // columns.
               A56DETNroLinDet = H00042_A56DETNroLinDet[0];
               // The header fields are copied and sent again from the same buffer element [0].
               // Because the cursor has not advanced, each value is the same as in the first pass.
               A15FEEMIRznSoc = H00042_A15FEEMIRznSoc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15FEEMIRznSoc", A15FEEMIRznSoc);
               n15FEEMIRznSoc = H00042_n15FEEMIRznSoc[0];
               A22FEEMIDomFiscal = H00042_A22FEEMIDomFiscal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22FEEMIDomFiscal", A22FEEMIDomFiscal);
               n22FEEMIDomFiscal = H00042_n22FEEMIDomFiscal[0];
               A14FEEMIRUCEmisor = H00042_A14FEEMIRUCEmisor[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)));
               n14FEEMIRUCEmisor = H00042_n14FEEMIRUCEmisor[0];
               A4FEIDDocTipoCFE = H00042_A4FEIDDocTipoCFE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
               n4FEIDDocTipoCFE = H00042_n4FEIDDocTipoCFE[0];
               A5FEIDDocSerie = H00042_A5FEIDDocSerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5FEIDDocSerie", A5FEIDDocSerie);
               n5FEIDDocSerie = H00042_n5FEIDDocSerie[0];
               A6FEIDDocNro = H00042_A6FEIDDocNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)));
               n6FEIDDocNro = H00042_n6FEIDDocNro[0];
               A12FEIDDocFmaPago = H00042_A12FEIDDocFmaPago[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12FEIDDocFmaPago", StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0));
               n12FEIDDocFmaPago = H00042_n12FEIDDocFmaPago[0];
               A13FEIDDocFchVenc = H00042_A13FEIDDocFchVenc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13FEIDDocFchVenc", context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"));
               n13FEIDDocFchVenc = H00042_n13FEIDDocFchVenc[0];
               A7FEIDDocFchEmis = H00042_A7FEIDDocFchEmis[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7FEIDDocFchEmis", context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"));
               n7FEIDDocFchEmis = H00042_n7FEIDDocFchEmis[0];
               A34FETOTTpoMoneda = H00042_A34FETOTTpoMoneda[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34FETOTTpoMoneda", A34FETOTTpoMoneda);
               n34FETOTTpoMoneda = H00042_n34FETOTTpoMoneda[0];
               A36FETOTMntNoGrv = H00042_A36FETOTMntNoGrv[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36FETOTMntNoGrv", StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)));
               n36FETOTMntNoGrv = H00042_n36FETOTMntNoGrv[0];
               A41FETOTMntNetoIVATasaBasica = H00042_A41FETOTMntNetoIVATasaBasica[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41FETOTMntNetoIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)));
               n41FETOTMntNetoIVATasaBasica = H00042_n41FETOTMntNetoIVATasaBasica[0];
               A46FETOTMntIVATasaBasica = H00042_A46FETOTMntIVATasaBasica[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46FETOTMntIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A46FETOTMntIVATasaBasica, 18, 2)));
               n46FETOTMntIVATasaBasica = H00042_n46FETOTMntIVATasaBasica[0];
               A40FETOTMntNetoIvaTasaMin = H00042_A40FETOTMntNetoIvaTasaMin[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40FETOTMntNetoIvaTasaMin", StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)));
               n40FETOTMntNetoIvaTasaMin = H00042_n40FETOTMntNetoIvaTasaMin[0];
               A45FETOTMntIVATasaMin = H00042_A45FETOTMntIVATasaMin[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45FETOTMntIVATasaMin", StringUtil.LTrim( StringUtil.Str( A45FETOTMntIVATasaMin, 18, 2)));
               n45FETOTMntIVATasaMin = H00042_n45FETOTMntIVATasaMin[0];
               A37FETOTMntExpoyAsim = H00042_A37FETOTMntExpoyAsim[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
               n37FETOTMntExpoyAsim = H00042_n37FETOTMntExpoyAsim[0];
               A39FETOTMntIVaenSusp = H00042_A39FETOTMntIVaenSusp[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39FETOTMntIVaenSusp", StringUtil.LTrim( StringUtil.Str( A39FETOTMntIVaenSusp, 18, 2)));
               n39FETOTMntIVaenSusp = H00042_n39FETOTMntIVaenSusp[0];
               A48FETOTMntTotal = H00042_A48FETOTMntTotal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
               n48FETOTMntTotal = H00042_n48FETOTMntTotal[0];
               A49FETOTMntTotRetenido = H00042_A49FETOTMntTotRetenido[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
               n49FETOTMntTotRetenido = H00042_n49FETOTMntTotRetenido[0];
               A433FETOTMntTotCredFisc = H00042_A433FETOTMntTotCredFisc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
               n433FETOTMntTotCredFisc = H00042_n433FETOTMntTotCredFisc[0];
               A54FETOTMontoNF = H00042_A54FETOTMontoNF[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54FETOTMontoNF", StringUtil.LTrim( StringUtil.Str( A54FETOTMontoNF, 18, 2)));
               n54FETOTMontoNF = H00042_n54FETOTMontoNF[0];
               A55FETOTMntPagar = H00042_A55FETOTMntPagar[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
               n55FETOTMntPagar = H00042_n55FETOTMntPagar[0];
               A231FEHash = H00042_A231FEHash[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231FEHash", A231FEHash);
               n231FEHash = H00042_n231FEHash[0];
               A109FECAEFVD = H00042_A109FECAEFVD[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A109FECAEFVD", context.localUtil.Format(A109FECAEFVD, "99/99/99"));
               n109FECAEFVD = H00042_n109FECAEFVD[0];
               A179FEAdenda = H00042_A179FEAdenda[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179FEAdenda", A179FEAdenda);
               n179FEAdenda = H00042_n179FEAdenda[0];
               // E14042 runs once per fetched row, after every field for that row has been
               // assigned, so it works with the current row's values.
               E14042 ();
               // Advances cursor 0. Without this call the status would never change and the loop
               // would repeat the same row.
               pr_default.readNext(0);
            }
            // Closes slot 0 only after the loop ends, so the same slot can be opened again on the
            // next call.
            pr_default.close(0);
            // wbEnd is set to this grid's number immediately before the shared WB040 call.
            wbEnd = 84;
            WB040( ) ;
         }
      }

      /// <summary>
      /// Fills grid 92 from cursor slot 1 using the same three key values as RF042. Each row runs
      /// E11047.
      /// </summary>
      protected void RF047( )
      {
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         // subGrid2_Recordsperpage also returns -1, and that value becomes the page size of this
         // container.
         Grid2Container.PageSize = subGrid2_Recordsperpage( );
         wbStart = 92;
         /* Execute user event: Load */
         nGXsfl_92_idx = 1;
         // Same suffix rule as in RF042: index 1 becomes "0001", giving control names such as
         // "DETCODRET_0001".
         sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.NToC( nGXsfl_92_idx, 4, 0, ".", "")), 4, "0");
         edtDETCodRet_Internalname = "DETCODRET_"+sGXsfl_92_idx+"";
         edtDETMntSujetoaRet_Internalname = "DETMNTSUJETOARET_"+sGXsfl_92_idx+"";
         edtDETTasa_Internalname = "DETTASA_"+sGXsfl_92_idx+"";
         edtDETValRetPerc_Internalname = "DETVALRETPERC_"+sGXsfl_92_idx+"";
         // Same guard as in RF042: a non-blank context.wjLoc or nUserReturn equal to 1 skips the
         // query and the WB040 call.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            edtDETCodRet_Internalname = "DETCODRET_"+sGXsfl_92_idx+"";
            edtDETMntSujetoaRet_Internalname = "DETMNTSUJETOARET_"+sGXsfl_92_idx+"";
            edtDETTasa_Internalname = "DETTASA_"+sGXsfl_92_idx+"";
            edtDETValRetPerc_Internalname = "DETVALRETPERC_"+sGXsfl_92_idx+"";
            /* Using cursor H00043 */
            pr_default.execute(1, new Object[] {AV26EmpresaId, AV27FEFechaAlta, AV28FECabID});
            // Fetching ends when getStatus(1) returns 101. A key with no matching rows leaves the
            // body unrun.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The key fields A1EmpresaId, A2FEFechaAlta and A3FECabId are shared with RF042.
               // This loop overwrites them with the values from the H00043 buffers and resends
               // them.
               A1EmpresaId = H00043_A1EmpresaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A2FEFechaAlta = H00043_A2FEFechaAlta[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
               // The four row values below, and their n-prefixed companions, are stored without
               // any Ajax assignment.
               A77DETValRetPerc = H00043_A77DETValRetPerc[0];
               n77DETValRetPerc = H00043_n77DETValRetPerc[0];
               A75DETTasa = H00043_A75DETTasa[0];
               n75DETTasa = H00043_n75DETTasa[0];
               A76DETMntSujetoaRet = H00043_A76DETMntSujetoaRet[0];
               n76DETMntSujetoaRet = H00043_n76DETMntSujetoaRet[0];
               A74DETCodRet = H00043_A74DETCodRet[0];
               n74DETCodRet = H00043_n74DETCodRet[0];
               A3FECabId = H00043_A3FECabId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
               // The value and null flag of A259FEQRLink are copied and sent twice from the same
               // buffer element, so both passes give identical results.
               A259FEQRLink = H00043_A259FEQRLink[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259FEQRLink", A259FEQRLink);
               n259FEQRLink = H00043_n259FEQRLink[0];
               A259FEQRLink = H00043_A259FEQRLink[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259FEQRLink", A259FEQRLink);
               n259FEQRLink = H00043_n259FEQRLink[0];
               // E11047 runs once per fetched row after all of that row's fields are set.
               E11047 ();
               // Advances cursor 1. The loop would not end without it.
               pr_default.readNext(1);
            }
            // Closes slot 1 after the last row, before wbEnd is set and WB040 runs.
            pr_default.close(1);
            // wbEnd now holds 92, overwriting any value RF042 left in the shared field, and WB040
            // runs after it.
            wbEnd = 92;
            WB040( ) ;
         }
      }

      /// <summary>
      /// Returns the constant -1 whatever the grid holds; nothing in this class computes a real
      /// page count.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns the constant -1 regardless of how many rows the cursor fetched.
      /// </summary>
      protected int subGrid1_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// This constant is read by RF042 and assigned to Grid1Container.PageSize.
      /// </summary>
      protected int subGrid1_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns -1 for every call; no current-page state is kept here.
      /// </summary>
      protected int subGrid1_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Grid 2 counterpart of subGrid1_Pagecount, also returning the constant -1.
      /// </summary>
      protected int subGrid2_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns -1 whatever rows cursor slot 1 produced.
      /// </summary>
      protected int subGrid2_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF047 assigns this -1 to Grid2Container.PageSize.
      /// </summary>
      protected int subGrid2_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns -1, the same as every other paging helper in this class.
      /// </summary>
      protected int subGrid2_Currentpage( )
      {
         return -1 ;
      }
   }
}
