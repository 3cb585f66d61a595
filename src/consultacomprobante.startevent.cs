/*
 * Fills a voucher query page whose keys come from the web session, pushing each value to the
 * browser through the Ajax response as it is set. E12042 reads the company, date, header id and
 * hash from the session and builds two print links from them. It then reads the company logo and a
 * single voucher header row. From that row it sets the receiver labels, works out the amount and
 * date used in a QR query URL, and either writes a QR bitmap to disk or gets an image from
 * getfeqrimage. It also gathers referenced vouchers into one text block and chooses which of two
 * grids to hide. The phone, reference and grid steps need the header fields, so they run inside
 * the header loop.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Utils.Printer;
using GeneXus.Resources;
using GeneXus.Web;
namespace GeneXus.Programs
{
   public partial class consultacomprobante : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Page event that reads session state first, because every later cursor and link uses
      /// AV26EmpresaId, AV27FEFechaAlta and AV28FECabID. Session values are text and are parsed
      /// with "." as the decimal point, so they must have been stored under the upper-case keys
      /// read here.
      /// </summary>
      protected void E12042( )
      {
         // NumberUtil.Val turns the session text into a number and the cast truncates it to long,
         // so a session value of "15" gives 15.
         AV26EmpresaId = (long)(NumberUtil.Val( AV25websession.Get("EMPRESAID"), "."));
         AV27FEFechaAlta = context.localUtil.CToD( AV25websession.Get("FEFECHAALTA"), 2);
         AV28FECabID = (long)(NumberUtil.Val( AV25websession.Get("FECABID"), "."));
         // The hash is taken as stored, under the mixed-case key "FEHash", and is passed to both
         // print links without the escaping applied to AV35FEHash further down.
         AV41AUXFEHash = AV25websession.Get("FEHash");
         // The company parameter named RESOLUCION_DGI is sent to the browser as an attribute, so
         // the page can display it.
         new prcgetempresaparm(context ).execute( AV26EmpresaId, "RESOLUCION_DGI", out  AV33Resolucion_DGI) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33Resolucion_DGI", AV33Resolucion_DGI);
         AV34imprimir = context.GetImagePath( "3bb1812a-d93f-4650-86cc-ec2a360ed29c", "", context.GetTheme( ));
         // Each image control is sent through the same expression, which uses the relative URL of
         // the local path when one is set and otherwise falls back to the _GXI URL.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavImprimir_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34imprimir)) ? AV44Imprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV34imprimir))));
         AV44Imprimir_GXI = GXDbFile.PathToUrl( context.GetImagePath( "3bb1812a-d93f-4650-86cc-ec2a360ed29c", "", context.GetTheme( )));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavImprimir_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34imprimir)) ? AV44Imprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV34imprimir))));
         imgavImprimir_Tooltiptext = "Imprimir Comprobante";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavImprimir_Internalname, "Tooltiptext", imgavImprimir_Tooltiptext);
         imgavImprimir_Linktarget = "_BLANK";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavImprimir_Internalname, "Linktarget", imgavImprimir_Linktarget);
         lblTextblock25_Tooltiptext = "Imprime Formato Etiqueta";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblock25_Internalname, "Tooltiptext", lblTextblock25_Tooltiptext);
         lblTextblock25_Linktarget = "_BLANK";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblock25_Internalname, "Linktarget", lblTextblock25_Linktarget);
         // GXt_char1 is a scratch out-buffer for prcgetparm, and the trimmed directory is then
         // used as the prefix of the PDF name.
         GXt_char1 = AV36NomPdf;
         new prcgetparm(context ).execute( "DirectorioReportes", out  GXt_char1) ;
         // Builds the PDF path as directory + "CFEID" + id + ".pdf". For a directory "C:\rep\" and
         // id 77 this gives "C:\rep\CFEID77.pdf".
         AV36NomPdf = StringUtil.Trim( GXt_char1) + "CFEID" + StringUtil.Trim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)) + ".pdf";
         // The print link passes company, formatted date, header id, PDF name and hash as
         // comma-separated, URL-encoded positional parameters, so their order has to match what
         // arcomprobantecfe.aspx expects.
         imgavImprimir_Link = formatLink("arcomprobantecfe.aspx") + "?" + UrlEncode("" +AV26EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV27FEFechaAlta)) + "," + UrlEncode("" +AV28FECabID) + "," + UrlEncode(StringUtil.RTrim(AV36NomPdf)) + "," + UrlEncode(StringUtil.RTrim(AV41AUXFEHash));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavImprimir_Internalname, "Link", imgavImprimir_Link);
         // The label-printer link sends the same first four values, then the literals 1 and 0, two
         // empty strings and the hash, nine positional values in all.
         lblTextblock25_Link = formatLink("arcomprobantecfeetiquetadoraimpresora.aspx") + "?" + UrlEncode("" +AV26EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV27FEFechaAlta)) + "," + UrlEncode("" +AV28FECabID) + "," + UrlEncode(StringUtil.RTrim(AV36NomPdf)) + "," + UrlEncode("" +1) + "," + UrlEncode("" +0) + "," + UrlEncode(StringUtil.RTrim(""))
          + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV41AUXFEHash));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblock25_Internalname, "Link", lblTextblock25_Link);
         // The reference text is cleared before the reference cursor runs, because the loop
         // further down only appends to it.
         AV32referencias = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32referencias", AV32referencias);
         /* Using cursor H00044 */
         pr_default.execute(2, new Object[] {AV26EmpresaId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1EmpresaId = H00044_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            A40000EmpresaLogo_GXI = H00044_A40000EmpresaLogo_GXI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40000EmpresaLogo_GXI", A40000EmpresaLogo_GXI);
            // Each n-prefixed flag is copied next to its value, so later code can tell a null
            // column from an empty one.
            n40000EmpresaLogo_GXI = H00044_n40000EmpresaLogo_GXI[0];
            A333EmpresaLogo = H00044_A333EmpresaLogo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A333EmpresaLogo", A333EmpresaLogo);
            n333EmpresaLogo = H00044_n333EmpresaLogo[0];
            // The logo is copied into AV30EmpresaLogo before AV46Empresalogo_GXI is refreshed. The
            // control is sent twice, and only the second send carries the URL taken from the
            // database.
            AV30EmpresaLogo = A333EmpresaLogo;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavEmpresalogo_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpresaLogo)) ? AV46Empresalogo_GXI : context.convertURL( context.PathToRelativeUrl( AV30EmpresaLogo))));
            AV46Empresalogo_GXI = A40000EmpresaLogo_GXI;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavEmpresalogo_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpresaLogo)) ? AV46Empresalogo_GXI : context.convertURL( context.PathToRelativeUrl( AV30EmpresaLogo))));
            break;
         }
         // The logo cursor has to be closed here, because the cursor slot is reused the next time
         // this event runs.
         pr_default.close(2);
         /* Using cursor H00045 */
         pr_default.execute(3, new Object[] {AV26EmpresaId, AV27FEFechaAlta, AV28FECabID});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A3FECabId = H00045_A3FECabId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            A2FEFechaAlta = H00045_A2FEFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            A1EmpresaId = H00045_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            A310FEFacturaEsExterna = H00045_A310FEFacturaEsExterna[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310FEFacturaEsExterna", StringUtil.Str( (decimal)(A310FEFacturaEsExterna), 1, 0));
            n310FEFacturaEsExterna = H00045_n310FEFacturaEsExterna[0];
            A5FEIDDocSerie = H00045_A5FEIDDocSerie[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5FEIDDocSerie", A5FEIDDocSerie);
            n5FEIDDocSerie = H00045_n5FEIDDocSerie[0];
            A6FEIDDocNro = H00045_A6FEIDDocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)));
            n6FEIDDocNro = H00045_n6FEIDDocNro[0];
            A4FEIDDocTipoCFE = H00045_A4FEIDDocTipoCFE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
            n4FEIDDocTipoCFE = H00045_n4FEIDDocTipoCFE[0];
            A27FERECDocRecep = H00045_A27FERECDocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27FERECDocRecep", A27FERECDocRecep);
            n27FERECDocRecep = H00045_n27FERECDocRecep[0];
            A25FERECTipoDocRecep = H00045_A25FERECTipoDocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25FERECTipoDocRecep", StringUtil.LTrim( StringUtil.Str( (decimal)(A25FERECTipoDocRecep), 2, 0)));
            n25FERECTipoDocRecep = H00045_n25FERECTipoDocRecep[0];
            A26FERECCodPaisRecep = H00045_A26FERECCodPaisRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26FERECCodPaisRecep", A26FERECCodPaisRecep);
            n26FERECCodPaisRecep = H00045_n26FERECCodPaisRecep[0];
            A28FERECRznSocRecep = H00045_A28FERECRznSocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28FERECRznSocRecep", A28FERECRznSocRecep);
            n28FERECRznSocRecep = H00045_n28FERECRznSocRecep[0];
            A29FERECDirRecep = H00045_A29FERECDirRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29FERECDirRecep", A29FERECDirRecep);
            n29FERECDirRecep = H00045_n29FERECDirRecep[0];
            A102FECabTmstFirma = H00045_A102FECabTmstFirma[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A102FECabTmstFirma", context.localUtil.TToC( A102FECabTmstFirma, 8, 5, 0, 3, "/", ":", " "));
            n102FECabTmstFirma = H00045_n102FECabTmstFirma[0];
            A231FEHash = H00045_A231FEHash[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231FEHash", A231FEHash);
            n231FEHash = H00045_n231FEHash[0];
            A49FETOTMntTotRetenido = H00045_A49FETOTMntTotRetenido[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
            n49FETOTMntTotRetenido = H00045_n49FETOTMntTotRetenido[0];
            A48FETOTMntTotal = H00045_A48FETOTMntTotal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
            n48FETOTMntTotal = H00045_n48FETOTMntTotal[0];
            A55FETOTMntPagar = H00045_A55FETOTMntPagar[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
            n55FETOTMntPagar = H00045_n55FETOTMntPagar[0];
            A14FEEMIRUCEmisor = H00045_A14FEEMIRUCEmisor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)));
            n14FEEMIRUCEmisor = H00045_n14FEEMIRUCEmisor[0];
            A259FEQRLink = H00045_A259FEQRLink[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259FEQRLink", A259FEQRLink);
            n259FEQRLink = H00045_n259FEQRLink[0];
            A107FECAENA = H00045_A107FECAENA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A107FECAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A107FECAENA), 11, 0)));
            n107FECAENA = H00045_n107FECAENA[0];
            A106FECAEHnro = H00045_A106FECAEHnro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A106FECAEHnro", StringUtil.LTrim( StringUtil.Str( (decimal)(A106FECAEHnro), 7, 0)));
            n106FECAEHnro = H00045_n106FECAEHnro[0];
            A105FECAEDnro = H00045_A105FECAEDnro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A105FECAEDnro", StringUtil.LTrim( StringUtil.Str( (decimal)(A105FECAEDnro), 7, 0)));
            n105FECAEDnro = H00045_n105FECAEDnro[0];
            // Series and number are copied into AV variables so they are still available after the
            // cursor row changes.
            AV9FEIDDocSerie = A5FEIDDocSerie;
            AV24FEIDDocNro = A6FEIDDocNro;
            /* Using cursor H00046 */
            pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A18FEEMITelefono = H00046_A18FEEMITelefono[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18FEEMITelefono", A18FEEMITelefono);
               AV5FEEMITelefono = A18FEEMITelefono;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5FEEMITelefono", AV5FEEMITelefono);
               break;
            }
            pr_default.close(4);
            // Voucher types 101 to 103 get an identity-document layout. Every other type shows the
            // receiver's RUT and name, with an empty address.
            if ( ( A4FEIDDocTipoCFE >= 101 ) && ( A4FEIDDocTipoCFE <= 103 ) )
            {
               // The name caption is cleared first, so if the receiver document is null the
               // previous receiver's name does not stay on screen.
               lblTextblocknombre_Caption = "";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
               // The receiver fields are only filled in when the document column is not null.
               // Otherwise the document label and the address keep whatever captions they already
               // had.
               if ( ! H00045_n27FERECDocRecep[0] )
               {
                  lblTextblockreceptor_Caption = "Nº de documento";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor_Internalname, "Caption", lblTextblockreceptor_Caption);
                  // Maps the document-type code to a label. A code outside 2 to 6 leaves AV7TIPO
                  // with the value it held before, because the field is not reset.
                  if ( A25FERECTipoDocRecep == 2 )
                  {
                     AV7TIPO = "RUT";
                  }
                  else if ( A25FERECTipoDocRecep == 3 )
                  {
                     AV7TIPO = "C.I";
                  }
                  else if ( A25FERECTipoDocRecep == 4 )
                  {
                     AV7TIPO = "Otros";
                  }
                  else if ( A25FERECTipoDocRecep == 5 )
                  {
                     AV7TIPO = "Pasaporte";
                  }
                  else if ( A25FERECTipoDocRecep == 6 )
                  {
                     AV7TIPO = "DNI";
                  }
                  // Joins type, trimmed document and country with " - ". For type 3, document
                  // "1234567" and country "UY" this gives "C.I - 1234567 - UY".
                  lblTextblockreceptor1_Caption = AV7TIPO + " - " + StringUtil.Trim( A27FERECDocRecep) + " - " + A26FERECCodPaisRecep;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor1_Internalname, "Caption", lblTextblockreceptor1_Caption);
                  lblTextblocknombre_Caption = A28FERECRznSocRecep;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
                  lblTextblockdomicilio_Caption = A29FERECDirRecep;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdomicilio_Internalname, "Caption", lblTextblockdomicilio_Caption);
               }
            }
            else
            {
               lblTextblockreceptor_Caption = "RUT Receptor";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor_Internalname, "Caption", lblTextblockreceptor_Caption);
               lblTextblockreceptor1_Caption = A27FERECDocRecep;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor1_Internalname, "Caption", lblTextblockreceptor1_Caption);
               lblTextblocknombre_Caption = A28FERECRznSocRecep;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
               lblTextblockdomicilio_Caption = "";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdomicilio_Internalname, "Caption", lblTextblockdomicilio_Caption);
            }
            // Rebuilds the signing timestamp with hour, minute and second set to zero, so only its
            // date is used in the QR URL below.
            AV13FECabTmstFirma = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( A102FECabTmstFirma)), (int)(DateTimeUtil.Month( A102FECabTmstFirma)), (int)(DateTimeUtil.Day( A102FECabTmstFirma)), 0, 0, 0);
            AV35FEHash = A231FEHash;
            // The hash is percent-escaped by hand for the URL: "ab+c/d=" becomes "ab%2Bc%2Fd%3D".
            // "+" has to be replaced first, because the replacements add "%" but never "+".
            AV35FEHash = StringUtil.StringReplace( AV35FEHash, "+", "%2B");
            AV35FEHash = StringUtil.StringReplace( AV35FEHash, "/", "%2F");
            AV35FEHash = StringUtil.StringReplace( AV35FEHash, "=", "%3D");
            // Picks the QR amount from the voucher type. Types 181 and 281 use zero, 182 and 282
            // use the total retained, 124 and 224 use the total amount, and every other type uses
            // the amount to pay. For example, type 182 with 150.00 retained gives 150.00.
            if ( ( A4FEIDDocTipoCFE == 181 ) || ( A4FEIDDocTipoCFE == 281 ) )
            {
               AV29MontoQR = 0;
            }
            else if ( ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 282 ) )
            {
               AV29MontoQR = A49FETOTMntTotRetenido;
            }
            else if ( ( A4FEIDDocTipoCFE == 124 ) || ( A4FEIDDocTipoCFE == 224 ) )
            {
               AV29MontoQR = A48FETOTMntTotal;
            }
            else
            {
               AV29MontoQR = A55FETOTMntPagar;
            }
            GXt_char1 = AV23qr_url;
            // GXt_char1 gets the RUC as text from numerica12string. GXt_char2 and GXt_char3 then
            // get the day and month text of the signing date.
            new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)));
            GXt_char2 = AV23qr_url;
            new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Day( AV13FECabTmstFirma)), out  GXt_char2) ;
            GXt_char3 = AV23qr_url;
            new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Month( AV13FECabTmstFirma)), out  GXt_char3) ;
            // The query string holds, separated by commas, the RUC text, the type, the trimmed
            // series, the number, the amount with two decimals, the date as day%2Fmonth%2Fyear,
            // and the escaped hash.
            AV23qr_url = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + StringUtil.Trim( GXt_char1) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)) + "," + StringUtil.Trim( A5FEIDDocSerie) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + "," + StringUtil.Trim( StringUtil.Str( AV29MontoQR, 17, 2)) + "," + GXt_char2 + "%2F" + GXt_char3 + "%2F" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13FECabTmstFirma)), 10, 0)) + "," + AV35FEHash;
            AV22data = AV23qr_url;
            // getserverpath fills AV21AbsolutePath by reference. The bitmap file name is then
            // added under a "cbb\" subfolder.
            new getserverpath(context ).execute( ref  AV49Pgmname, ref  AV21AbsolutePath) ;
            // For RUC 123, number 45, series "A" and type 111 the name is "cbb\123-45-A111.bmp".
            // The series and type are joined with no separator between them.
            AV21AbsolutePath = StringUtil.Trim( AV21AbsolutePath) + "cbb\\" + StringUtil.Trim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + "-" + StringUtil.Trim( A5FEIDDocSerie) + StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)) + ".bmp";
            // Image generation and saving are wrapped so that a failure does not stop the event.
            // The exception text is kept in AV20ErrDes with code 2, and execution goes on to the
            // next steps.
            try
            {
               GxCbb = new SdtGxCbb(context);
               // The bitmap is encoded from the stored A259FEQRLink, not from the URL built just
               // above, which is only copied into AV22data.
               GxCbb.generateimage("Byte",2,7,"L",StringUtil.Trim( A259FEQRLink));
               GxCbb.save(AV21AbsolutePath);
            }
            catch ( Exception e )
            {
               AV19ErrCode = 2;
               AV20ErrDes = e.ToString();
            }
            new prcdebugfile(context ).execute(  AV49Pgmname,  "Generando QR") ;
            GXt_char3 = "";
            // Both parameters are read as text and parsed with NumberUtil.Val, so a missing or
            // non-numeric value parses to zero and counts as "off".
            new prcgetparm(context ).execute( "GENERATEJPGQR", out  GXt_char3) ;
            AV38GenerarJPG = (short)(NumberUtil.Val( GXt_char3, "."));
            GXt_char3 = "";
            new prcgetparm(context ).execute( "NOGRABARQRENBASE", out  GXt_char3) ;
            AV37noGrabarQR = (short)(NumberUtil.Val( GXt_char3, "."));
            // When NOGRABARQRENBASE is 1, the page shows the file written above, converted to JPEG
            // if GENERATEJPGQR is 1. Otherwise it shows the image returned by getfeqrimage for
            // this header.
            if ( AV37noGrabarQR == 1 )
            {
               GXt_char3 = "";
               new prcgetparm(context ).execute( "GENERATEJPGQR", out  GXt_char3) ;
               AV38GenerarJPG = (short)(NumberUtil.Val( GXt_char3, "."));
               if ( AV38GenerarJPG == 1 )
               {
                  // The JPEG path is the bitmap path with ".bmp" replaced by ".JPG", and
                  // changeformat is called with quality 100 and the MIME type image/jpeg.
                  AV39AbsolutePathJpg = StringUtil.StringReplace( AV21AbsolutePath, ".bmp", ".JPG");
                  new SdtImageTools(context ).changeformat(AV21AbsolutePath,AV39AbsolutePathJpg,100,"image/jpeg");
                  AV15QR = AV39AbsolutePathJpg;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV15QR)) ? AV50Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV15QR))));
                  AV50Qr_GXI = GXDbFile.PathToUrl( AV39AbsolutePathJpg);
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV15QR)) ? AV50Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV15QR))));
               }
               else
               {
                  AV15QR = AV21AbsolutePath;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV15QR)) ? AV50Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV15QR))));
                  AV50Qr_GXI = GXDbFile.PathToUrl( AV21AbsolutePath);
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV15QR)) ? AV50Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV15QR))));
               }
            }
            else
            {
               GXt_char3 = AV40FEQRIMAGE;
               // getfeqrimage receives the header keys, and those keys are sent to the browser
               // again after the call.
               new getfeqrimage(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  GXt_char3) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
               AV40FEQRIMAGE = GXt_char3;
               AV15QR = AV40FEQRIMAGE;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV15QR)) ? AV50Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV15QR))));
               AV50Qr_GXI = GXDbFile.PathToUrl( AV40FEQRIMAGE);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV15QR)) ? AV50Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV15QR))));
            }
            // The constancia caption uses Str padded to 11 characters without a trim, so leading
            // spaces can appear. The series range caption is padded to 7 characters in the same
            // way.
            lblTextblockconstancia_Caption = "Constancia  nro. " + StringUtil.Str( (decimal)(A107FECAENA), 11, 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockconstancia_Internalname, "Caption", lblTextblockconstancia_Caption);
            lblTextblockserie_Caption = "Serie " + StringUtil.Trim( A5FEIDDocSerie) + " Del " + StringUtil.Str( (decimal)(A105FECAEDnro), 7, 0) + " al " + StringUtil.Str( (decimal)(A106FECAEHnro), 7, 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockserie_Internalname, "Caption", lblTextblockserie_Caption);
            /* Using cursor H00047 */
            pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A100REFRazonRef = H00047_A100REFRazonRef[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A100REFRazonRef", A100REFRazonRef);
               n100REFRazonRef = H00047_n100REFRazonRef[0];
               A99REFNroCFERef = H00047_A99REFNroCFERef[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A99REFNroCFERef", StringUtil.LTrim( StringUtil.Str( (decimal)(A99REFNroCFERef), 7, 0)));
               n99REFNroCFERef = H00047_n99REFNroCFERef[0];
               A98REFSerie = H00047_A98REFSerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A98REFSerie", A98REFSerie);
               n98REFSerie = H00047_n98REFSerie[0];
               A95REFNroLinRef = H00047_A95REFNroLinRef[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A95REFNroLinRef", StringUtil.LTrim( StringUtil.Str( (decimal)(A95REFNroLinRef), 2, 0)));
               // The first reference found starts the text with a line break. Each reference then
               // adds one line ending in a new line, for example " Serie:  A  -  Nro: ... Razon
               // Ref: ...".
               if ( StringUtil.StrCmp(StringUtil.Trim( AV32referencias), "") == 0 )
               {
                  AV32referencias = StringUtil.NewLine( )+"";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32referencias", AV32referencias);
               }
               AV32referencias = AV32referencias + " Serie:  " + A98REFSerie + "  -  Nro: " + StringUtil.Str( (decimal)(A99REFNroCFERef), 7, 0) + "   Razon Ref: " + A100REFRazonRef + StringUtil.NewLine( );
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32referencias", AV32referencias);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // Types 182 and 282 hide Grid1, and every other type hides Grid2, so one grid stays
            // visible. Neither grid is shown again here, so a grid hidden by an earlier call stays
            // hidden.
            if ( ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 282 ) )
            {
               subGrid1_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Visible), 5, 0)));
            }
            else
            {
               subGrid2_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid2ContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid2_Visible), 5, 0)));
            }
            // Leaves the header loop after its first row. The cursor is closed right after, so it
            // stays usable for the next call.
            break;
         }
         pr_default.close(3);
         // The QR image links to A259FEQRLink, set after the header loop. If no header row was
         // found, it uses whatever value that field already held.
         imgavQr_Link = formatLink(A259FEQRLink) ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Link", imgavQr_Link);
      }

   }

}
