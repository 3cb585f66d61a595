/*
 * Gives every field of the consultacomprobante page handler a known starting value and builds the
 * data store provider that its six queries read into. Strings start empty, dates start at
 * DateTime.MinValue, and the form, grid and message-list objects are created fresh. Each query
 * column gets a one-element array, and most columns also get a bool array that marks a null value.
 * These arrays are allocated first because the provider at the end is handed these same array
 * objects, grouped per query. After that, the program name is set, the context error code is
 * cleared and the telephone edit control's enabled flag is turned off.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
    public partial class consultacomprobante : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Works only through side effects on this instance: it takes no arguments and returns
        /// nothing. Once it has run, later code can read any of these strings, dates or arrays
        /// without a null check. A new field that is not set here keeps the default value for its
        /// type, which is null for strings and arrays.
        /// </summary>
        public override void initialize()
        {
            // The incoming first web parameter and its backup copy both start empty, so a
            // comparison between them sees no difference until a request fills one of them.
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            // Blank for now; it is overwritten with the program name near the end of this method.
            AV49Pgmname = "";
            // DateTime.MinValue is the "no date" value used for every date field and date buffer
            // in this method, in place of null.
            AV27FEFechaAlta = DateTime.MinValue;
            sDynURL = "";
            FormProcess = "";
            GX_FocusControl = "";
            sPrefix = "";
            // A new form object for each initialization, so page-level settings from an earlier
            // pass are not reused.
            Form = new GXWebForm();
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            // The internal control names for the grid columns start empty here. Until they are
            // given values, any code that builds element ids from them gets empty ids.
            edtDETCodRet_Internalname = "";
            edtDETMntSujetoaRet_Internalname = "";
            edtDETTasa_Internalname = "";
            edtDETValRetPerc_Internalname = "";
            A74DETCodRet = "";
            edtDETNroLinDet_Internalname = "";
            edtavSeparacion_Internalname = "";
            edtDETNomItem_Internalname = "";
            edtDETCantidad_Internalname = "";
            edtDETUniMed_Internalname = "";
            edtDETPrecioUnitario_Internalname = "";
            edtDETMontoItem_Internalname = "";
            AV31separacion = "";
            A61DETNomItem = "";
            A64DETUniMed = "";
            GXKey = "";
            // Both grid containers are built with the current context. Their columns and rows use
            // separate GXWebColumn and GXWebRow objects, created further down.
            Grid1Container = new GXWebGrid(context);
            Grid2Container = new GXWebGrid(context);
            // Two separate message lists start empty, so messages kept in one are not mixed with
            // those gathered in the other.
            BackMsgLst = new msglist();
            LclMsgLst = new msglist();
            scmdbuf = "";
            // First query buffer set, 64 arrays in all, in the order they are listed in the first
            // group passed to the provider. Value arrays are paired with an n-prefixed bool array
            // that flags a null column. The only ones without a flag are EmpresaId, FEFechaAlta,
            // FECabId and DETNroLinDet, so those columns have no null marker here.
            H00042_A1EmpresaId = new long[1] ;
            H00042_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
            H00042_A3FECabId = new long[1] ;
            H00042_A15FEEMIRznSoc = new string[] {""} ;
            H00042_n15FEEMIRznSoc = new bool[] {false} ;
            H00042_A22FEEMIDomFiscal = new string[] {""} ;
            H00042_n22FEEMIDomFiscal = new bool[] {false} ;
            H00042_A14FEEMIRUCEmisor = new long[1] ;
            H00042_n14FEEMIRUCEmisor = new bool[] {false} ;
            H00042_A4FEIDDocTipoCFE = new short[1] ;
            H00042_n4FEIDDocTipoCFE = new bool[] {false} ;
            H00042_A5FEIDDocSerie = new string[] {""} ;
            H00042_n5FEIDDocSerie = new bool[] {false} ;
            H00042_A6FEIDDocNro = new int[1] ;
            H00042_n6FEIDDocNro = new bool[] {false} ;
            H00042_A12FEIDDocFmaPago = new short[1] ;
            H00042_n12FEIDDocFmaPago = new bool[] {false} ;
            H00042_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
            H00042_n13FEIDDocFchVenc = new bool[] {false} ;
            H00042_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
            H00042_n7FEIDDocFchEmis = new bool[] {false} ;
            H00042_A34FETOTTpoMoneda = new string[] {""} ;
            H00042_n34FETOTTpoMoneda = new bool[] {false} ;
            H00042_A36FETOTMntNoGrv = new decimal[1] ;
            H00042_n36FETOTMntNoGrv = new bool[] {false} ;
            H00042_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
            H00042_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
            H00042_A46FETOTMntIVATasaBasica = new decimal[1] ;
            H00042_n46FETOTMntIVATasaBasica = new bool[] {false} ;
            H00042_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
            H00042_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
            H00042_A45FETOTMntIVATasaMin = new decimal[1] ;
            H00042_n45FETOTMntIVATasaMin = new bool[] {false} ;
            H00042_A37FETOTMntExpoyAsim = new decimal[1] ;
            H00042_n37FETOTMntExpoyAsim = new bool[] {false} ;
            H00042_A39FETOTMntIVaenSusp = new decimal[1] ;
            H00042_n39FETOTMntIVaenSusp = new bool[] {false} ;
            H00042_A48FETOTMntTotal = new decimal[1] ;
            H00042_n48FETOTMntTotal = new bool[] {false} ;
            H00042_A49FETOTMntTotRetenido = new decimal[1] ;
            H00042_n49FETOTMntTotRetenido = new bool[] {false} ;
            H00042_A433FETOTMntTotCredFisc = new decimal[1] ;
            H00042_n433FETOTMntTotCredFisc = new bool[] {false} ;
            H00042_A54FETOTMontoNF = new decimal[1] ;
            H00042_n54FETOTMontoNF = new bool[] {false} ;
            H00042_A55FETOTMntPagar = new decimal[1] ;
            H00042_n55FETOTMntPagar = new bool[] {false} ;
            H00042_A231FEHash = new string[] {""} ;
            H00042_n231FEHash = new bool[] {false} ;
            H00042_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
            H00042_n109FECAEFVD = new bool[] {false} ;
            H00042_A179FEAdenda = new string[] {""} ;
            H00042_n179FEAdenda = new bool[] {false} ;
            // Line-item columns (amount, unit price, unit, quantity, name) are buffered in the
            // same query set as the header totals above, so each fetched row carries both header
            // and item values.
            H00042_A78DETMontoItem = new decimal[1] ;
            H00042_n78DETMontoItem = new bool[] {false} ;
            H00042_A65DETPrecioUnitario = new decimal[1] ;
            H00042_n65DETPrecioUnitario = new bool[] {false} ;
            H00042_A64DETUniMed = new string[] {""} ;
            H00042_n64DETUniMed = new bool[] {false} ;
            H00042_A63DETCantidad = new decimal[1] ;
            H00042_n63DETCantidad = new bool[] {false} ;
            H00042_A61DETNomItem = new string[] {""} ;
            H00042_n61DETNomItem = new bool[] {false} ;
            H00042_A56DETNroLinDet = new short[1] ;
            // Scalar A-prefixed fields that mirror buffered columns start blank or at
            // DateTime.MinValue, matching the initial contents of their one-element buffers.
            A2FEFechaAlta = DateTime.MinValue;
            A15FEEMIRznSoc = "";
            A22FEEMIDomFiscal = "";
            A5FEIDDocSerie = "";
            A13FEIDDocFchVenc = DateTime.MinValue;
            A7FEIDDocFchEmis = DateTime.MinValue;
            A34FETOTTpoMoneda = "";
            A231FEHash = "";
            A109FECAEFVD = DateTime.MinValue;
            A179FEAdenda = "";
            // Second query buffer set, 15 arrays: line number, retention id, keys, rate, amount
            // subject to retention, retained value, code and QR link. Order matters because it
            // must line up with the second group given to the provider.
            H00043_A56DETNroLinDet = new short[1] ;
            H00043_A168DetRetPercId = new short[1] ;
            H00043_A1EmpresaId = new long[1] ;
            H00043_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
            H00043_A77DETValRetPerc = new decimal[1] ;
            H00043_n77DETValRetPerc = new bool[] {false} ;
            H00043_A75DETTasa = new decimal[1] ;
            H00043_n75DETTasa = new bool[] {false} ;
            H00043_A76DETMntSujetoaRet = new decimal[1] ;
            H00043_n76DETMntSujetoaRet = new bool[] {false} ;
            H00043_A74DETCodRet = new string[] {""} ;
            H00043_n74DETCodRet = new bool[] {false} ;
            H00043_A3FECabId = new long[1] ;
            H00043_A259FEQRLink = new string[] {""} ;
            H00043_n259FEQRLink = new bool[] {false} ;
            A259FEQRLink = "";
            AV30EmpresaLogo = "";
            AV5FEEMITelefono = "";
            AV15QR = "";
            AV33Resolucion_DGI = "";
            AV32referencias = "";
            AV34imprimir = "";
            // The only field here bound to live request state instead of a blank value. It holds
            // the session object that the current context returns.
            AV25websession = context.GetSession();
            AV41AUXFEHash = "";
            AV44Imprimir_GXI = "";
            AV36NomPdf = "";
            // Third query buffer set, 5 arrays: the company id plus two logo columns, each with
            // its own null flag.
            H00044_A1EmpresaId = new long[1] ;
            H00044_A40000EmpresaLogo_GXI = new string[] {""} ;
            H00044_n40000EmpresaLogo_GXI = new bool[] {false} ;
            H00044_A333EmpresaLogo = new string[] {""} ;
            H00044_n333EmpresaLogo = new bool[] {false} ;
            A40000EmpresaLogo_GXI = "";
            A333EmpresaLogo = "";
            AV46Empresalogo_GXI = "";
            // Fourth query buffer set, 41 arrays. It covers the external-invoice flag, document id
            // fields, receiver data, signature timestamp, hash, totals, issuer tax id, QR link and
            // three CAE-related numbers. Unlike the first set, FECabId, FEFechaAlta and EmpresaId
            // come first here, so each set's order is specific to its own query.
            H00045_A3FECabId = new long[1] ;
            H00045_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
            H00045_A1EmpresaId = new long[1] ;
            H00045_A310FEFacturaEsExterna = new short[1] ;
            H00045_n310FEFacturaEsExterna = new bool[] {false} ;
            H00045_A5FEIDDocSerie = new string[] {""} ;
            H00045_n5FEIDDocSerie = new bool[] {false} ;
            H00045_A6FEIDDocNro = new int[1] ;
            H00045_n6FEIDDocNro = new bool[] {false} ;
            H00045_A4FEIDDocTipoCFE = new short[1] ;
            H00045_n4FEIDDocTipoCFE = new bool[] {false} ;
            H00045_A27FERECDocRecep = new string[] {""} ;
            H00045_n27FERECDocRecep = new bool[] {false} ;
            H00045_A25FERECTipoDocRecep = new short[1] ;
            H00045_n25FERECTipoDocRecep = new bool[] {false} ;
            H00045_A26FERECCodPaisRecep = new string[] {""} ;
            H00045_n26FERECCodPaisRecep = new bool[] {false} ;
            H00045_A28FERECRznSocRecep = new string[] {""} ;
            H00045_n28FERECRznSocRecep = new bool[] {false} ;
            H00045_A29FERECDirRecep = new string[] {""} ;
            H00045_n29FERECDirRecep = new bool[] {false} ;
            H00045_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
            H00045_n102FECabTmstFirma = new bool[] {false} ;
            H00045_A231FEHash = new string[] {""} ;
            H00045_n231FEHash = new bool[] {false} ;
            H00045_A49FETOTMntTotRetenido = new decimal[1] ;
            H00045_n49FETOTMntTotRetenido = new bool[] {false} ;
            H00045_A48FETOTMntTotal = new decimal[1] ;
            H00045_n48FETOTMntTotal = new bool[] {false} ;
            H00045_A55FETOTMntPagar = new decimal[1] ;
            H00045_n55FETOTMntPagar = new bool[] {false} ;
            H00045_A14FEEMIRUCEmisor = new long[1] ;
            H00045_n14FEEMIRUCEmisor = new bool[] {false} ;
            H00045_A259FEQRLink = new string[] {""} ;
            H00045_n259FEQRLink = new bool[] {false} ;
            H00045_A107FECAENA = new long[1] ;
            H00045_n107FECAENA = new bool[] {false} ;
            H00045_A106FECAEHnro = new int[1] ;
            H00045_n106FECAEHnro = new bool[] {false} ;
            H00045_A105FECAEDnro = new int[1] ;
            H00045_n105FECAEDnro = new bool[] {false} ;
            A27FERECDocRecep = "";
            A26FERECCodPaisRecep = "";
            A28FERECRznSocRecep = "";
            A29FERECDirRecep = "";
            A102FECabTmstFirma = DateTime.MinValue;
            AV9FEIDDocSerie = "";
            // Fifth query buffer set, 4 arrays with no null flags, so a null telephone column
            // cannot be told apart from an empty string here.
            H00046_A1EmpresaId = new long[1] ;
            H00046_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
            H00046_A3FECabId = new long[1] ;
            H00046_A18FEEMITelefono = new string[] {""} ;
            A18FEEMITelefono = "";
            AV7TIPO = "";
            AV13FECabTmstFirma = DateTime.MinValue;
            AV35FEHash = "";
            AV23qr_url = "";
            // Temporary string holders used as scratch space; they start empty so reading one
            // before assignment yields an empty string rather than null.
            GXt_char1 = "";
            GXt_char2 = "";
            AV22data = "";
            AV21AbsolutePath = "";
            // Created with the context like the grids. It starts in its default state, with
            // nothing prepared yet.
            GxCbb = new SdtGxCbb(context);
            AV20ErrDes = "";
            AV39AbsolutePathJpg = "";
            AV50Qr_GXI = "";
            AV40FEQRIMAGE = "";
            GXt_char3 = "";
            // Sixth query buffer set, 10 arrays for the reference rows: keys, reason, referenced
            // CFE number, series and reference line number. The line number is the only non-key
            // column without a null flag.
            H00047_A1EmpresaId = new long[1] ;
            H00047_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
            H00047_A3FECabId = new long[1] ;
            H00047_A100REFRazonRef = new string[] {""} ;
            H00047_n100REFRazonRef = new bool[] {false} ;
            H00047_A99REFNroCFERef = new int[1] ;
            H00047_n99REFNroCFERef = new bool[] {false} ;
            H00047_A98REFSerie = new string[] {""} ;
            H00047_n98REFSerie = new bool[] {false} ;
            H00047_A95REFNroLinRef = new short[1] ;
            A100REFRazonRef = "";
            A98REFSerie = "";
            // Style and line-class strings start empty, so rendering code that appends to them
            // begins from nothing.
            sStyleString = "";
            subGrid1_Linesclass = "";
            Grid1Column = new GXWebColumn();
            subGrid2_Linesclass = "";
            Grid2Column = new GXWebColumn();
            ClassString = "";
            StyleString = "";
            // Client-side click handlers for each text block label start empty, meaning no handler
            // until one is assigned.
            lblTextblock8_Jsonclick = "";
            lblTextblock9_Jsonclick = "";
            lblTextblock25_Jsonclick = "";
            lblTextblockconstancia_Jsonclick = "";
            lblTextblock7_Jsonclick = "";
            lblTextblockserie_Jsonclick = "";
            lblTextblock22_Jsonclick = "";
            lblTextblock12_Jsonclick = "";
            lblTextblock13_Jsonclick = "";
            lblTextblock14_Jsonclick = "";
            lblTextblock15_Jsonclick = "";
            lblTextblock21_Jsonclick = "";
            lblTextblock16_Jsonclick = "";
            lblTextblock23_Jsonclick = "";
            lblTextblock17_Jsonclick = "";
            lblTextblock26_Jsonclick = "";
            lblTextblock27_Jsonclick = "";
            lblTextblock18_Jsonclick = "";
            lblTextblock19_Jsonclick = "";
            lblTextblock20_Jsonclick = "";
            lblTextblock10_Jsonclick = "";
            lblTextblock11_Jsonclick = "";
            lblTextblocknombre_Jsonclick = "";
            lblTextblockdomicilio_Jsonclick = "";
            lblTextblockreceptor_Jsonclick = "";
            lblTextblockreceptor1_Jsonclick = "";
            lblTextblock3_Jsonclick = "";
            lblTextblock4_Jsonclick = "";
            lblTextblock5_Jsonclick = "";
            lblTextblock6_Jsonclick = "";
            lblTextblock24_Jsonclick = "";
            lblTextblock2_Jsonclick = "";
            // Scratch string for tag markup, reset here along with the other rendering strings.
            TempTags = "";
            lblTextblock1_Jsonclick = "";
            // A fresh row object for each grid; Grid1Row and Grid2Row are distinct instances, so
            // filling one does not affect the other.
            Grid1Row = new GXWebRow();
            ROClassString = "";
            Grid2Row = new GXWebRow();
            // The outer array has six groups, one per query in order H00042 to H00047. Their sizes
            // are 64, 15, 5, 41, 4 and 10 entries. Each group's order must match the column order
            // the query definitions in consultacomprobante__default expect. If an entry is
            // inserted, removed or swapped, values land in the wrong buffer or fail a type cast.
            // The buffers must already exist here, because the provider keeps these array
            // references.
            this.pr_default = new DataStoreProvider(context, new consultacomprobante__default(),
               new Object[][] {
                   new Object[] {
                  H00042_A1EmpresaId, H00042_A2FEFechaAlta, H00042_A3FECabId, H00042_A15FEEMIRznSoc, H00042_n15FEEMIRznSoc, H00042_A22FEEMIDomFiscal, H00042_n22FEEMIDomFiscal, H00042_A14FEEMIRUCEmisor, H00042_n14FEEMIRUCEmisor, H00042_A4FEIDDocTipoCFE,
                  H00042_n4FEIDDocTipoCFE, H00042_A5FEIDDocSerie, H00042_n5FEIDDocSerie, H00042_A6FEIDDocNro, H00042_n6FEIDDocNro, H00042_A12FEIDDocFmaPago, H00042_n12FEIDDocFmaPago, H00042_A13FEIDDocFchVenc, H00042_n13FEIDDocFchVenc, H00042_A7FEIDDocFchEmis,
                  H00042_n7FEIDDocFchEmis, H00042_A34FETOTTpoMoneda, H00042_n34FETOTTpoMoneda, H00042_A36FETOTMntNoGrv, H00042_n36FETOTMntNoGrv, H00042_A41FETOTMntNetoIVATasaBasica, H00042_n41FETOTMntNetoIVATasaBasica, H00042_A46FETOTMntIVATasaBasica, H00042_n46FETOTMntIVATasaBasica, H00042_A40FETOTMntNetoIvaTasaMin,
                  H00042_n40FETOTMntNetoIvaTasaMin, H00042_A45FETOTMntIVATasaMin, H00042_n45FETOTMntIVATasaMin, H00042_A37FETOTMntExpoyAsim, H00042_n37FETOTMntExpoyAsim, H00042_A39FETOTMntIVaenSusp, H00042_n39FETOTMntIVaenSusp, H00042_A48FETOTMntTotal, H00042_n48FETOTMntTotal, H00042_A49FETOTMntTotRetenido,
                  H00042_n49FETOTMntTotRetenido, H00042_A433FETOTMntTotCredFisc, H00042_n433FETOTMntTotCredFisc, H00042_A54FETOTMontoNF, H00042_n54FETOTMontoNF, H00042_A55FETOTMntPagar, H00042_n55FETOTMntPagar, H00042_A231FEHash, H00042_n231FEHash, H00042_A109FECAEFVD,
                  H00042_n109FECAEFVD, H00042_A179FEAdenda, H00042_n179FEAdenda, H00042_A78DETMontoItem, H00042_n78DETMontoItem, H00042_A65DETPrecioUnitario, H00042_n65DETPrecioUnitario, H00042_A64DETUniMed, H00042_n64DETUniMed, H00042_A63DETCantidad,
                  H00042_n63DETCantidad, H00042_A61DETNomItem, H00042_n61DETNomItem, H00042_A56DETNroLinDet
                  }
                  , new Object[] {
                  H00043_A56DETNroLinDet, H00043_A168DetRetPercId, H00043_A1EmpresaId, H00043_A2FEFechaAlta, H00043_A77DETValRetPerc, H00043_n77DETValRetPerc, H00043_A75DETTasa, H00043_n75DETTasa, H00043_A76DETMntSujetoaRet, H00043_n76DETMntSujetoaRet,
                  H00043_A74DETCodRet, H00043_n74DETCodRet, H00043_A3FECabId, H00043_A259FEQRLink, H00043_n259FEQRLink
                  }
                  , new Object[] {
                  H00044_A1EmpresaId, H00044_A40000EmpresaLogo_GXI, H00044_n40000EmpresaLogo_GXI, H00044_A333EmpresaLogo, H00044_n333EmpresaLogo
                  }
                  , new Object[] {
                  H00045_A3FECabId, H00045_A2FEFechaAlta, H00045_A1EmpresaId, H00045_A310FEFacturaEsExterna, H00045_n310FEFacturaEsExterna, H00045_A5FEIDDocSerie, H00045_n5FEIDDocSerie, H00045_A6FEIDDocNro, H00045_n6FEIDDocNro, H00045_A4FEIDDocTipoCFE,
                  H00045_n4FEIDDocTipoCFE, H00045_A27FERECDocRecep, H00045_n27FERECDocRecep, H00045_A25FERECTipoDocRecep, H00045_n25FERECTipoDocRecep, H00045_A26FERECCodPaisRecep, H00045_n26FERECCodPaisRecep, H00045_A28FERECRznSocRecep, H00045_n28FERECRznSocRecep, H00045_A29FERECDirRecep,
                  H00045_n29FERECDirRecep, H00045_A102FECabTmstFirma, H00045_n102FECabTmstFirma, H00045_A231FEHash, H00045_n231FEHash, H00045_A49FETOTMntTotRetenido, H00045_n49FETOTMntTotRetenido, H00045_A48FETOTMntTotal, H00045_n48FETOTMntTotal, H00045_A55FETOTMntPagar,
                  H00045_n55FETOTMntPagar, H00045_A14FEEMIRUCEmisor, H00045_n14FEEMIRUCEmisor, H00045_A259FEQRLink, H00045_n259FEQRLink, H00045_A107FECAENA, H00045_n107FECAENA, H00045_A106FECAEHnro, H00045_n106FECAEHnro, H00045_A105FECAEDnro,
                  H00045_n105FECAEDnro
                  }
                  , new Object[] {
                  H00046_A1EmpresaId, H00046_A2FEFechaAlta, H00046_A3FECabId, H00046_A18FEEMITelefono
                  }
                  , new Object[] {
                  H00047_A1EmpresaId, H00047_A2FEFechaAlta, H00047_A3FECabId, H00047_A100REFRazonRef, H00047_n100REFRazonRef, H00047_A99REFNroCFERef, H00047_n99REFNroCFERef, H00047_A98REFSerie, H00047_n98REFSerie, H00047_A95REFNroLinRef
                  }
               }
            );
            // Replaces the blank set at the start with the fixed program name, which is the value
            // any later code reading AV49Pgmname sees.
            AV49Pgmname = "consultaComprobante";
            AV49Pgmname = "consultaComprobante";
            // Clears the context error code so a later check does not report an error left over
            // from earlier work on this context.
            context.Gx_err = 0;
            // The telephone edit control starts with its enabled flag at 0, the same value that
            // disabled-style flags use elsewhere on this page.
            edtavFeemitelefono_Enabled = 0;
        }

    }
}
