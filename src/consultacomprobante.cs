/*
 * Serves a page that consults a document. The page has two grids filtered by company id, date and
 * header id, plus combos for document type and payment form. INITWEB decrypts the first URL
 * parameter and routes each Ajax request: dynamic calls, events, new-row requests and refreshes
 * for each grid. Each of these is checked by IsValidAjaxCall, and a failure sets GxWebError to 1.
 * webExecute initializes the handler once and runs INITWEB. For ordinary requests it then runs
 * PA042, WS042 (START042 then EVT042) and WE042, and the Render methods write the HTML around the
 * form. The methods share handler fields such as GxWebError, wbLoad, gxfirstwebparm and the three
 * filter variables.
 */
using GeneXus;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class consultacomprobante : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Parses parameters only when nGotPars is zero. Branches that fully answer an Ajax request
		/// return early, so webExecute sees Ajax-call mode and skips the page pipeline.
		/// </summary>
		protected void INITWEB( )
		{
			context.SetDefaultTheme("Classic");
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The raw first parameter is kept because DecryptAjaxCall replaces it. The
				// plain-page branch at the end puts the raw value back.
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// A dynamic call is served here and always returns. Whether validation passes or
				// fails, nothing else in INITWEB runs.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( IsValidAjaxCall( true) )
					{
						dyncall( GetNextPar( )) ;
					}
					else
					{
						GxWebError = 1;
					}
					return  ;
				}
				// An event request does not return after validation. It consumes the next
				// parameter into gxfirstwebparm, and processing continues in webExecute.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					// The three values are read in a fixed order: row count, numeric row index,
					// then the same index as text. The GetNextPar calls must match the order the
					// client sends them. Values are parsed with '.' as the decimal separator.
					nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_84_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_84_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrid1_newrow( nRC_Grid1, nGXsfl_84_idx, sGXsfl_84_idx) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
				{
					// The normal page path never runs for a grid refresh. So this branch rebuilds
					// what the refresh needs: the program name, the disabled phone field and both
					// combo lists.
					AV49Pgmname = "consultaComprobante";
					context.Gx_err = 0;
					edtavFeemitelefono_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFeemitelefono_Enabled), 5, 0)));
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
					// Only when the combo has items, the current attribute is formatted to three
					// digits and trimmed. It is passed through getValidValue and parsed back as a
					// short. For example, 111 becomes "111" and returns as 111. The n4 flag is
					// cleared to mark the value as present, and the result is echoed to the
					// client.
					if ( cmbFEIDDocTipoCFE.ItemCount > 0 )
					{
						A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbFEIDDocTipoCFE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0))), "."));
						n4FEIDDocTipoCFE = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
					}
					cmbFEIDDocFmaPago.Name = "FEIDDOCFMAPAGO";
					cmbFEIDDocFmaPago.WebTags = "";
					cmbFEIDDocFmaPago.addItem("1", "Contado", 0);
					cmbFEIDDocFmaPago.addItem("2", "Crédito", 0);
					if ( cmbFEIDDocFmaPago.ItemCount > 0 )
					{
						// The payment form is formatted with width 1 because its codes are 1 and
						// 2. Otherwise it follows the same path as the document-type combo.
						A12FEIDDocFmaPago = (short)(NumberUtil.Val( cmbFEIDDocFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0))), "."));
						n12FEIDDocFmaPago = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12FEIDDocFmaPago", StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0));
					}
					// The filter values arrive in this order: company id, a date parsed by the
					// locale date-parameter parser, then header id. They become the arguments of
					// the refresh call below.
					AV26EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV27FEFechaAlta = context.localUtil.ParseDateParm( GetNextPar( ));
					AV28FECabID = (long)(NumberUtil.Val( GetNextPar( ), "."));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxgrGrid1_refresh( AV26EmpresaId, AV27FEFechaAlta, AV28FECabID) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
				{
					// Same new-row handling as Grid1, using Grid2's row counter and its own
					// row-index fields.
					nRC_Grid2 = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_92_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_92_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrid2_newrow( nRC_Grid2, nGXsfl_92_idx, sGXsfl_92_idx) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid2") == 0 )
				{
					// Repeats Grid1's refresh setup exactly, then reads the same three filters for
					// Grid2. A change to the combo items or disabled fields must be made in both
					// branches.
					AV49Pgmname = "consultaComprobante";
					context.Gx_err = 0;
					edtavFeemitelefono_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFeemitelefono_Enabled), 5, 0)));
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
					if ( cmbFEIDDocTipoCFE.ItemCount > 0 )
					{
						A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbFEIDDocTipoCFE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0))), "."));
						n4FEIDDocTipoCFE = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
					}
					cmbFEIDDocFmaPago.Name = "FEIDDOCFMAPAGO";
					cmbFEIDDocFmaPago.WebTags = "";
					cmbFEIDDocFmaPago.addItem("1", "Contado", 0);
					cmbFEIDDocFmaPago.addItem("2", "Crédito", 0);
					if ( cmbFEIDDocFmaPago.ItemCount > 0 )
					{
						A12FEIDDocFmaPago = (short)(NumberUtil.Val( cmbFEIDDocFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0))), "."));
						n12FEIDDocFmaPago = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12FEIDDocFmaPago", StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0));
					}
					AV26EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV27FEFechaAlta = context.localUtil.ParseDateParm( GetNextPar( ));
					AV28FECabID = (long)(NumberUtil.Val( GetNextPar( ), "."));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxgrGrid2_refresh( AV26EmpresaId, AV27FEFechaAlta, AV28FECabID) ;
					return  ;
				}
				else
				{
					// An ordinary page request is validated with false rather than true. The raw,
					// undecrypted first parameter is then restored for later parameter handling.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
		}

		/// <summary>
		/// Entry point for every request. Object creation and initialize run only while initialized
		/// is zero. INITWEB runs next, and the page pipeline runs only when INITWEB did not switch
		/// to Ajax-call mode.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA042( ) ;
				// Checked again because PA042 may set GxWebError or switch into Ajax-call mode.
				// Either would make the page render pointless.
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV49Pgmname = "consultaComprobante";
					context.Gx_err = 0;
					// Each of the three fields is disabled on the server and sent to the client as
					// an Enabled property. This keeps both sides consistent before WS042 handles
					// events.
					edtavReferencias_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavReferencias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavReferencias_Enabled), 5, 0)));
					edtavResolucion_dgi_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavResolucion_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavResolucion_dgi_Enabled), 5, 0)));
					edtavFeemitelefono_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFeemitelefono_Enabled), 5, 0)));
					// WS042 runs the start and event stages. WE042 follows only if event handling
					// did not switch to Ajax-call mode.
					WS042( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WE042( ) ;
					}
				}
				// For an Ajax request without an error, output is re-enabled. The answer is either
				// the JSON response or a redirect.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// An empty or blank wjLoc means no redirect was requested, so the collected
					// JSON response is written. Otherwise headers are rendered, the client is
					// redirected to wjLoc and pending Ajax commands are dispatched.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// cleanup runs on every path through webExecute, including Ajax calls served in
			// INITWEB and requests that ended with GxWebError set.
			cleanup();
		}

		/// <summary>
		/// Writes the standard HTML headers from the form's Meta and Metaequiv collections.
		/// START042 fills those collections, so it must run first for the generator and description
		/// entries to appear.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Writes the page title, an optional BASE tag, the styles and the script includes, then
		/// opens the body and form. Smart devices get their own script set, and the calendar
		/// scripts load in both cases.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( "consulta Comprobante") ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is emitted only when sDynURL is non-empty. Relative links then
			// resolve against that URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			if ( ! context.isSmartDevice( ) )
			{
				// These cache-busting query strings use the build number. gxcfg.js on this path is
				// the exception, with a fixed query string.
				context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxcfg.js", "?20228151259721");
			}
			else
			{
				context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxapiSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxfxSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxhtmlSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxtypesSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxpopupSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxfrmutlSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxgridSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("JavaScripTableSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("rijndaelSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxgralSD.js", "?"+context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 80183));
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 80183));
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 80183));
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 80183));
			context.CloseHtmlHeader();
			// Keyboard handlers are attached to the body only when nGXWrapped is 0. The body
			// starts fully transparent through its opacity style.
			FormProcess = (nGXWrapped==0 ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "");
			context.WriteHtmlText( "<body") ;
			context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;"+"\""+FormProcess+">") ;
			context.skipLines(1);
			// The MAINFORM element and its three hidden event fields are written unless nGXWrapped
			// is 1. The form posts back to consultacomprobante.aspx, and the closing tag follows
			// the same condition.
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("consultacomprobante.aspx") +"\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes the hidden fields that carry state across a postback: both grid row counts and
		/// the three filter variables. Numbers are left-trimmed with widths 4, 18 and 15 and ',' as
		/// the decimal separator. For example, company id 42 becomes "42". The date is written with
		/// '/' as separator.
		/// </summary>
		protected void RenderHtmlCloseForm042( )
		{
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_Grid2", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid2), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vEMPRESAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EmpresaId), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vFEFECHAALTA", context.localUtil.DToC( AV27FEFechaAlta, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vFECABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FECabID), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// Then follow the Ajax encryption key, component objects, server commands and page
			// state, all before the form is closed and the scripts are included.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( ! ( nGXWrapped == 1 ) )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Output is suppressed for Ajax requests. While wbLoad is false, the headers, opening form
		/// and message list are written and the table routine is asked to generate. After loading,
		/// it is called with false.
		/// </summary>
		protected void WB040( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_042( true) ;
			}
			else
			{
				wb_table1_2_042( false) ;
			}
		}

		/// <summary>
		/// Marks the page as loaded. Later WB040 calls therefore skip the header and form output
		/// and pass false to the table routine.
		/// </summary>
		protected void wb_table1_2_042e( bool wbgen )
		{
			if ( wbgen )
			{
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the load and start flags and adds the generator and description meta entries used
		/// by RenderHtmlHeaders. It clears wjLoc, so a redirect happens only if later code sets it,
		/// then hands over to STRUP040.
		/// </summary>
		protected void START042( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("generator", "GeneXus C# 10_2_5-80183", 0) ;
			Form.Meta.addItem("description", "consulta Comprobante", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUP040( ) ;
		}

		/// <summary>
		/// The start stage must come before event handling. EVT042 relies on the flags and the
		/// cleared redirect target that START042 sets.
		/// </summary>
		protected void WS042( )
		{
			START042( ) ;
			EVT042( ) ;
		}
	}
}
