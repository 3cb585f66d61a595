/*
 * Sets the starting display properties for the page's controls and its two grids, and releases
 * output and database resources when a request ends. initialize_properties first runs
 * init_default_properties and then overrides click scripts, enabled flags, grid styling and label
 * captions. cleanup flushes buffered output, closes cursors and, only for the main handler, closes
 * the context's connections.
 */
using GeneXus.Programs;
using GeneXus.Http;
using System.Web.SessionState;
using System.Security.Principal;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class consultacomprobante : GXHttpHandler, IRequiresSessionState
	{
		protected void initialize_properties( )
		{
			// Called first, so any value it sets for a control named below is overwritten by the
			// assignment that follows.
			init_default_properties( ) ;
			edtDETValRetPerc_Jsonclick = "" ;
			edtDETTasa_Jsonclick = "" ;
			edtDETMntSujetoaRet_Jsonclick = "" ;
			edtDETCodRet_Jsonclick = "" ;
			edtDETMontoItem_Jsonclick = "" ;
			edtDETPrecioUnitario_Jsonclick = "" ;
			edtDETUniMed_Jsonclick = "" ;
			edtDETCantidad_Jsonclick = "" ;
			edtDETNomItem_Jsonclick = "" ;
			edtavSeparacion_Jsonclick = "" ;
			edtDETNroLinDet_Jsonclick = "" ;
			edtavFeemitelefono_Jsonclick = "" ;
			// The telephone field is left enabled (1), while the resolution and references fields
			// below are disabled (0).
			edtavFeemitelefono_Enabled = 1 ;
			edtFEEMIDomFiscal_Jsonclick = "" ;
			edtFEEMIRznSoc_Jsonclick = "" ;
			edtFEEMIRUCEmisor_Jsonclick = "" ;
			edtFEIDDocFchVenc_Jsonclick = "" ;
			cmbFEIDDocFmaPago_Jsonclick = "" ;
			edtFEIDDocNro_Jsonclick = "" ;
			edtFEIDDocSerie_Jsonclick = "" ;
			cmbFEIDDocTipoCFE_Jsonclick = "" ;
			edtFETOTTpoMoneda_Jsonclick = "" ;
			edtFEIDDocFchEmis_Jsonclick = "" ;
			edtFETOTMntPagar_Jsonclick = "" ;
			edtFETOTMontoNF_Jsonclick = "" ;
			edtFETOTMntTotCredFisc_Jsonclick = "" ;
			edtFETOTMntTotRetenido_Jsonclick = "" ;
			edtFETOTMntTotal_Jsonclick = "" ;
			edtFETOTMntIVaenSusp_Jsonclick = "" ;
			edtFETOTMntExpoyAsim_Jsonclick = "" ;
			edtFETOTMntIVATasaMin_Jsonclick = "" ;
			edtFETOTMntNetoIvaTasaMin_Jsonclick = "" ;
			edtFETOTMntIVATasaBasica_Jsonclick = "" ;
			edtFETOTMntNetoIVATasaBasica_Jsonclick = "" ;
			edtFETOTMntNoGrv_Jsonclick = "" ;
			edtFEHash_Jsonclick = "" ;
			edtFECAEFVD_Jsonclick = "" ;
			edtavResolucion_dgi_Jsonclick = "" ;
			edtavResolucion_dgi_Enabled = 0 ;
			lblTextblock25_Linktarget = "" ;
			lblTextblock25_Link = "" ;
			edtavReferencias_Enabled = 0 ;
			subGrid2_Allowcollapsing = 0 ;
			subGrid2_Allowselection = 0 ;
			subGrid2_Backcoloreven = (int)(0xF0F8FF) ;
			subGrid2_Class = "WorkWith" ;
			subGrid2_Backcolorstyle = 3 ;
			subGrid2_Visible = 1 ;
			subGrid1_Allowcollapsing = 0 ;
			subGrid1_Allowselection = 0 ;
			// Only the first grid gets an explicit width and title background colour; the second
			// grid is not given either here.
			subGrid1_Width = 100 ;
			subGrid1_Backcoloreven = (int)(0xF0F8FF) ;
			subGrid1_Titlebackcolor = (int)(0x4682B4) ;
			subGrid1_Class = "WorkWith" ;
			subGrid1_Backcolorstyle = 3 ;
			subGrid1_Visible = 1 ;
			imgavQr_Link = "" ;
			lblTextblockserie_Caption = "Serie" ;
			lblTextblockconstancia_Caption = "Constancia" ;
			lblTextblockdomicilio_Caption = "Text Domicilio" ;
			lblTextblockreceptor1_Caption = "Text Receptor" ;
			lblTextblockreceptor_Caption = "Receptor" ;
			lblTextblocknombre_Caption = "Text Nombre" ;
			imgavImprimir_Link = "" ;
			lblTextblock25_Tooltiptext = "" ;
			imgavImprimir_Linktarget = "" ;
			imgavImprimir_Tooltiptext = "" ;
		}

		public void cleanup( )
		{
			// Buffered response content is written out before cursors and connections are closed.
			base.flushBuffer();
			CloseOpenCursors();
			// When this handler is not the main one, the context's connections are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}
	}
}
