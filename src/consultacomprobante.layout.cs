/*
 * Writes the panel's HTML as nested tables through a chain of methods. Each wb_tableN method opens
 * a table, writes labels and read-only values, closes it and calls its "e" method. That method
 * closes the enclosing cell and opens the next one. Every method takes wbgen: when it is false no
 * markup is written, but the chain is still walked, so the grid flush checks in wb_table2_5_042e
 * still run. The chain starts at wb_table1_2_042 and ends by calling wb_table1_2_042e. Grid
 * columns are declared here; grid rows come from sendrow_842 and sendrow_927.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class consultacomprobante : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Outer table TABLE1. It opens the table, its first row and cell, and hands off to TABLE2.
      /// The cell stays open until the continuation methods close it; the later rows of TABLE1 are
      /// written by wb_table2_5_042e and the methods after it.
      /// </summary>
      protected void wb_table1_2_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is shared by every table and grid div, so it is reset to empty before
            // each use.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_5_042( true) ;
         }
         else
         {
            // The false branch still calls the next method, so the walk reaches the grid checks
            // without writing markup.
            wb_table2_5_042( false) ;
         }
      }

      /// <summary>
      /// TABLE2 lays out the issuer block in its first row: the logo image in the first cell, then
      /// the name, address and phone table, then the RUC table.
      /// </summary>
      protected void wb_table2_5_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // IsBlob is true when both the logo path and AV46Empresalogo_GXI are empty, or when
            // the path is set. It is false only when the path is empty and the _GXI value is set.
            AV30EmpresaLogo_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpresaLogo))&&String.IsNullOrEmpty(StringUtil.RTrim( AV46Empresalogo_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpresaLogo)));
            // The image source is the _GXI value when the path is empty; otherwise it is the path
            // turned into a relative URL.
            GxWebStd.gx_bitmap( context, imgavEmpresalogo_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpresaLogo)) ? AV46Empresalogo_GXI : context.PathToRelativeUrl( AV30EmpresaLogo)), "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, StyleString, ClassString, AV30EmpresaLogo_IsBlob);
            context.WriteHtmlText( "</td>") ;
            // Leaves the second cell open; TABLE3 is written into it, and wb_table3_10_042e closes
            // it.
            context.WriteHtmlText( "<td>") ;
            wb_table3_10_042( true) ;
         }
         else
         {
            wb_table3_10_042( false) ;
         }
      }

      /// <summary>
      /// TABLE3 holds the issuer name and fiscal address, each spanning two columns, then a row
      /// with the phone label and field.
      /// </summary>
      protected void wb_table3_10_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // The name edit passes a literal 0 in the slot where the phone edit below passes
            // edtavFeemitelefono_Enabled. The same literal 0 appears for every attribute field in
            // this layout, while the variable fields take an enable flag.
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFEEMIRznSoc_Internalname, StringUtil.RTrim( A15FEEMIRznSoc), StringUtil.RTrim( A15FEEMIRznSoc), "", "", "", "", "", "", edtFEEMIRznSoc_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 60, "chr", 150, "left", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // Fiscal address row; same two-column span and read-only class as the name above it.
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFEEMIDomFiscal_Internalname, StringUtil.RTrim( A22FEEMIDomFiscal), StringUtil.RTrim( A22FEEMIDomFiscal), "", "", "", "", "", "", edtFEEMIDomFiscal_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 60, "chr", 70, "left", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Teléfono", "", "", lblTextblock1_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Only the phone edit carries TempTags, an onfocus call passed through to
            // gx.evt.onfocus.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavFeemitelefono_Internalname, StringUtil.RTrim( AV5FEEMITelefono), StringUtil.RTrim( AV5FEEMITelefono), TempTags, "", "", "", "", "", edtavFeemitelefono_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, edtavFeemitelefono_Enabled, 0, "text", 20, "chr", 20, "left", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            // After TABLE3 is closed, its continuation closes the cell that holds it.
            wb_table3_10_042e( true) ;
         }
         else
         {
            wb_table3_10_042e( false) ;
         }
      }

      /// <summary>
      /// Closes the cell holding TABLE3 and opens the next cell on TABLE2's first row for the RUC
      /// table.
      /// </summary>
      protected void wb_table3_10_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_20_042( true) ;
         }
         else
         {
            wb_table4_20_042( false) ;
         }
      }

      /// <summary>
      /// TABLE4 shows the issuer RUC beside its label.
      /// </summary>
      protected void wb_table4_20_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "RUC", "", "", lblTextblock2_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            // RUC goes out raw as up to 12 digits and for display through "ZZZZZZZZZZZ9", so
            // leading zeros are blanked but a value of 0 still shows one digit.
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFEEMIRUCEmisor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A14FEEMIRUCEmisor), 12, 0, ",", "")), context.localUtil.Format( (decimal)(A14FEEMIRUCEmisor), "ZZZZZZZZZZZ9"), "", "", "", "", "", "", edtFEEMIRUCEmisor_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 12, "chr", 12, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table4_20_042e( true) ;
         }
         else
         {
            wb_table4_20_042e( false) ;
         }
      }

      /// <summary>
      /// Ends TABLE2's first row and opens a new row with one cell spanning its three columns for
      /// the document identification table.
      /// </summary>
      protected void wb_table4_20_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"3\">") ;
            wb_table5_26_042( true) ;
         }
         else
         {
            wb_table5_26_042( false) ;
         }
      }

      /// <summary>
      /// TABLE5 has two rows: five labels, then under each label its value. The values are the type
      /// combo, series, number, payment combo and due date.
      /// </summary>
      protected void wb_table5_26_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Tipo de comprobante", "", "", lblTextblock3_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Serie", "", "", lblTextblock4_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Número", "", "", lblTextblock5_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Forma de pago", "", "", lblTextblock6_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock24_Internalname, "Vencimiento", "", "", lblTextblock24_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The type combo's value is the attribute converted to a trimmed three-character
            // string, so 111 becomes "111" and matches a key added in init_web_controls.
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbFEIDDocTipoCFE, cmbFEIDDocTipoCFE_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)), 1, cmbFEIDDocTipoCFE_Jsonclick, 0, "", "int", "", 1, 0, "", "Attribute", "HLP_consultaComprobante.htm");
            // CurrentValue is set to the same string after rendering, so the combo object agrees
            // with what was written.
            cmbFEIDDocTipoCFE.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0));
            context.WriteHtmlText( "</td>") ;
            // Series edit is sized for two characters.
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFEIDDocSerie_Internalname, StringUtil.RTrim( A5FEIDDocSerie), StringUtil.RTrim( A5FEIDDocSerie), "", "", "", "", "", "", edtFEIDDocSerie_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 2, "chr", 2, "left", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            // Number goes out raw as up to seven digits and displays through "ZZZZZZ9".
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFEIDDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A6FEIDDocNro), 7, 0, ",", "")), context.localUtil.Format( (decimal)(A6FEIDDocNro), "ZZZZZZ9"), "", "", "", "", "", "", edtFEIDDocNro_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 7, "chr", 7, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            // The payment combo converts with one digit, so 1 and 2 become "1" and "2", the two
            // keys the combo holds.
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbFEIDDocFmaPago, cmbFEIDDocFmaPago_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0)), 1, cmbFEIDDocFmaPago_Jsonclick, 0, "", "int", "", 1, 0, "", "Attribute", "HLP_consultaComprobante.htm");
            // Keeps the payment combo's CurrentValue in line with the rendered value, as for the
            // type combo.
            cmbFEIDDocFmaPago.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0));
            context.WriteHtmlText( "</td>") ;
            // The due date shows through the date picture "99/99/99", eight characters wide. The
            // issue and CAE dates use the same picture.
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFEIDDocFchVenc_Internalname, context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"), context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"), "", "", "", "", "", "", edtFEIDDocFchVenc_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 8, "chr", 8, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table5_26_042e( true) ;
         }
         else
         {
            wb_table5_26_042e( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE5's spanning cell and row, then opens a new row and cell for the receiver
      /// labels.
      /// </summary>
      protected void wb_table5_26_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table6_45_042( true) ;
         }
         else
         {
            wb_table6_45_042( false) ;
         }
      }

      /// <summary>
      /// TABLE6 has two label rows. Their captions come from lblTextblockreceptor_Caption and
      /// lblTextblockreceptor1_Caption rather than literal text, so the wording is whatever those
      /// fields hold when this runs.
      /// </summary>
      protected void wb_table6_45_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockreceptor_Internalname, lblTextblockreceptor_Caption, "", "", lblTextblockreceptor_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockreceptor1_Internalname, lblTextblockreceptor1_Caption, "", "", lblTextblockreceptor1_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table6_45_042e( true) ;
         }
         else
         {
            wb_table6_45_042e( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE6's cell; TABLE7 follows in the next cell of the same row.
      /// </summary>
      protected void wb_table6_45_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_52_042( true) ;
         }
         else
         {
            wb_table7_52_042( false) ;
         }
      }

      /// <summary>
      /// TABLE7 has two caption-driven labels, for the name and the address, each in its own row.
      /// </summary>
      protected void wb_table7_52_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblocknombre_Internalname, lblTextblocknombre_Caption, "", "", lblTextblocknombre_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockdomicilio_Internalname, lblTextblockdomicilio_Caption, "", "", lblTextblockdomicilio_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table7_52_042e( true) ;
         }
         else
         {
            wb_table7_52_042e( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE7's cell and opens the third cell of the row for TABLE8.
      /// </summary>
      protected void wb_table7_52_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table8_59_042( true) ;
         }
         else
         {
            wb_table8_59_042( false) ;
         }
      }

      /// <summary>
      /// TABLE8 pairs the issue date with its label, then the currency code, which is sized for
      /// three characters.
      /// </summary>
      protected void wb_table8_59_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Fecha de emisión", "", "", lblTextblock10_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFEIDDocFchEmis_Internalname, context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"), context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"), "", "", "", "", "", "", edtFEIDDocFchEmis_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 8, "chr", 8, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Moneda", "", "", lblTextblock11_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTTpoMoneda_Internalname, StringUtil.RTrim( A34FETOTTpoMoneda), StringUtil.RTrim( A34FETOTTpoMoneda), "", "", "", "", "", "", edtFETOTTpoMoneda_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 3, "chr", 3, "left", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table8_59_042e( true) ;
         }
         else
         {
            wb_table8_59_042e( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE8's cell, the last row of TABLE2 and TABLE2 itself, returning to TABLE1's
      /// first cell.
      /// </summary>
      protected void wb_table8_59_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_042e( true) ;
         }
         else
         {
            wb_table2_5_042e( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE1's first row, then writes the Grid1 row, the Grid2 row and the opening of the
      /// totals row. Each grid is written only as an empty div; its columns and properties go into
      /// a container object. The rows are flushed when wbEnd holds 84 or 92, and that check runs
      /// even when wbgen is false.
      /// </summary>
      protected void wb_table2_5_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            sStyleString = "";
            // A grid whose Visible value is 0 gets a div with display:none, but its container is
            // still described and flushed.
            if ( subGrid1_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv\" style=\""+sStyleString+"\"></div>") ;
            // Grid-level properties go into the container. Numeric settings are sent as trimmed
            // strings, and Visible uses the same value that decided the div style.
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Class", subGrid1_Class);
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Backcoloreven", subGrid1_Backcoloreven);
            Grid1Container.AddObjectProperty("Titlebackcolor", subGrid1_Titlebackcolor);
            Grid1Container.AddObjectProperty("Width", subGrid1_Width);
            Grid1Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Visible), 5, 0, ".", "")));
            // Seven columns, in the order sendrow_842 adds cells: line, an untitled column for the
            // separation value, description, quantity, unit, unit price and amount. Adding,
            // removing or reordering a column here must be matched in sendrow_842.
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", "Línea");
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", "");
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", "Descripción");
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", "Cantidad");
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", "Unidad");
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", "Precio unitario");
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", "Monto");
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
         }
         // Flushes Grid1 once its rows are in. wbEnd is reset so the flush happens once. nRC_Grid1
         // becomes the next index minus one, so rows 1 to 3 leave the index at 4 and the count at
         // 3.
         if ( wbEnd == 84 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_84_idx-1);
            // The container is assigned to the Ajax response under "_Grid1". On a full page load
            // its JavaScript also goes into the hidden field Grid1ContainerData.
            context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container);
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
            }
         }
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // Opens the Grid2 row; the same visibility rule and container pattern follow.
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            sStyleString = "";
            if ( subGrid2_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            context.WriteHtmlText( "<div id=\""+"Grid2ContainerDiv\" style=\""+sStyleString+"\"></div>") ;
            // Grid2 sets class, row colour style, even-row colour and visibility, but no title
            // colour or width.
            Grid2Container.AddObjectProperty("GridName", "Grid2");
            Grid2Container.AddObjectProperty("Class", subGrid2_Class);
            Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
            Grid2Container.AddObjectProperty("Backcoloreven", subGrid2_Backcoloreven);
            Grid2Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Visible), 5, 0, ".", "")));
            // Four columns, in the order sendrow_927 adds cells: withholding code, amount subject
            // to withholding, rate and withheld value.
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Title", "Código de retención");
            Grid2Container.AddColumnProperties(Grid2Column);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Title", "Monto sujeto a retención");
            Grid2Container.AddColumnProperties(Grid2Column);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Title", "Tasa");
            Grid2Container.AddColumnProperties(Grid2Column);
            Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid2Column.AddObjectProperty("Title", "Valor retenido");
            Grid2Container.AddColumnProperties(Grid2Column);
            Grid2Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Allowselection), 1, 0, ".", "")));
            Grid2Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Allowcollapsing), 1, 0, ".", "")));
         }
         // Flushes Grid2 under the same rules, using wbEnd 92, nRC_Grid2 and the hidden field
         // Grid2ContainerData.
         if ( wbEnd == 92 )
         {
            wbEnd = 0;
            nRC_Grid2 = (short)(nGXsfl_92_idx-1);
            context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid2", Grid2Container);
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "Grid2ContainerData", Grid2Container.ToJavascriptSource());
            }
         }
         // Opens the totals row; TABLE9 goes into its first cell and TABLE10 into its second.
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table9_95_042( true) ;
         }
         else
         {
            wb_table9_95_042( false) ;
         }
      }

      /// <summary>
      /// TABLE9 lists twelve totals, each a label beside a read-only amount. They are written in
      /// the order shown, and no value is computed here. Every amount goes out raw with two
      /// decimals and for display through "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99", which allows up to fifteen
      /// integer digits.
      /// </summary>
      protected void wb_table9_95_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // The first pair is the non-taxed amount; the following rows give net and tax for the
            // basic rate, then for the minimum rate.
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "No gravado", "", "", lblTextblock12_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntNoGrv_Internalname, StringUtil.LTrim( StringUtil.NToC( A36FETOTMntNoGrv, 18, 2, ",", "")), context.localUtil.Format( A36FETOTMntNoGrv, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntNoGrv_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Neto IVA tasa básica", "", "", lblTextblock13_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntNetoIVATasaBasica_Internalname, StringUtil.LTrim( StringUtil.NToC( A41FETOTMntNetoIVATasaBasica, 18, 2, ",", "")), context.localUtil.Format( A41FETOTMntNetoIVATasaBasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntNetoIVATasaBasica_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "IVA tasa básica", "", "", lblTextblock14_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntIVATasaBasica_Internalname, StringUtil.LTrim( StringUtil.NToC( A46FETOTMntIVATasaBasica, 18, 2, ",", "")), context.localUtil.Format( A46FETOTMntIVATasaBasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntIVATasaBasica_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Neto IVA tasa mínima", "", "", lblTextblock15_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntNetoIvaTasaMin_Internalname, StringUtil.LTrim( StringUtil.NToC( A40FETOTMntNetoIvaTasaMin, 18, 2, ",", "")), context.localUtil.Format( A40FETOTMntNetoIvaTasaMin, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntNetoIvaTasaMin_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock21_Internalname, "IVA tasa mínima", "", "", lblTextblock21_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntIVATasaMin_Internalname, StringUtil.LTrim( StringUtil.NToC( A45FETOTMntIVATasaMin, 18, 2, ",", "")), context.localUtil.Format( A45FETOTMntIVATasaMin, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntIVATasaMin_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Exports and similar items, then tax in suspense, precede the overall total.
            GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Exportación y asimiladas", "", "", lblTextblock16_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntExpoyAsim_Internalname, StringUtil.LTrim( StringUtil.NToC( A37FETOTMntExpoyAsim, 18, 2, ",", "")), context.localUtil.Format( A37FETOTMntExpoyAsim, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntExpoyAsim_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock23_Internalname, "IVA en suspenso", "", "", lblTextblock23_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntIVaenSusp_Internalname, StringUtil.LTrim( StringUtil.NToC( A39FETOTMntIVaenSusp, 18, 2, ",", "")), context.localUtil.Format( A39FETOTMntIVaenSusp, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntIVaenSusp_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Total, withheld total, tax credit total, non-billable amount and amount to pay close
            // the list, in that order.
            GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Total", "", "", lblTextblock17_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A48FETOTMntTotal, 18, 2, ",", "")), context.localUtil.Format( A48FETOTMntTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntTotal_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock26_Internalname, "Total retenido", "", "", lblTextblock26_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntTotRetenido_Internalname, StringUtil.LTrim( StringUtil.NToC( A49FETOTMntTotRetenido, 18, 2, ",", "")), context.localUtil.Format( A49FETOTMntTotRetenido, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntTotRetenido_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock27_Internalname, "Total crédito fiscal", "", "", lblTextblock27_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntTotCredFisc_Internalname, StringUtil.LTrim( StringUtil.NToC( A433FETOTMntTotCredFisc, 18, 2, ",", "")), context.localUtil.Format( A433FETOTMntTotCredFisc, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntTotCredFisc_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "Monto no facturable", "", "", lblTextblock18_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMontoNF_Internalname, StringUtil.LTrim( StringUtil.NToC( A54FETOTMontoNF, 18, 2, ",", "")), context.localUtil.Format( A54FETOTMontoNF, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMontoNF_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Total a pagar", "", "", lblTextblock19_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFETOTMntPagar_Internalname, StringUtil.LTrim( StringUtil.NToC( A55FETOTMntPagar, 18, 2, ",", "")), context.localUtil.Format( A55FETOTMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"), "", "", "", "", "", "", edtFETOTMntPagar_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 18, "chr", 18, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table9_95_042e( true) ;
         }
         else
         {
            wb_table9_95_042e( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE9's cell and opens the second cell of the totals row for the QR table.
      /// </summary>
      protected void wb_table9_95_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table10_135_042( true) ;
         }
         else
         {
            wb_table10_135_042( false) ;
         }
      }

      /// <summary>
      /// TABLE10 holds a label row and an image row for the QR code.
      /// </summary>
      protected void wb_table10_135_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable10_Internalname, tblTable10_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "Código QR", "", "", lblTextblock20_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // Same IsBlob and source rule as the logo, using AV15QR and AV50Qr_GXI. Unlike the
            // logo, this image also passes imgavQr_Link.
            AV15QR_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV15QR))&&String.IsNullOrEmpty(StringUtil.RTrim( AV50Qr_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV15QR)));
            GxWebStd.gx_bitmap( context, imgavQr_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV15QR)) ? AV50Qr_GXI : context.PathToRelativeUrl( AV15QR)), imgavQr_Link, "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, StyleString, ClassString, AV15QR_IsBlob);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table10_135_042e( true) ;
         }
         else
         {
            wb_table10_135_042e( false) ;
         }
      }

      /// <summary>
      /// Closes the totals row and opens a new row with a cell spanning both of its columns for
      /// TABLE11.
      /// </summary>
      protected void wb_table10_135_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            wb_table11_142_042( true) ;
         }
         else
         {
            wb_table11_142_042( false) ;
         }
      }

      /// <summary>
      /// TABLE11 holds only AV33Resolucion_DGI, a variable field whose enable flag comes from
      /// edtavResolucion_dgi_Enabled. Its size pair is 80 and 256, against 60 and 150 for the
      /// issuer name.
      /// </summary>
      protected void wb_table11_142_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavResolucion_dgi_Internalname, StringUtil.RTrim( AV33Resolucion_DGI), StringUtil.RTrim( AV33Resolucion_DGI), "", "", "", "", "", "", edtavResolucion_dgi_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, edtavResolucion_dgi_Enabled, 0, "text", 80, "chr", 256, "left", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table11_142_042e( true) ;
         }
         else
         {
            wb_table11_142_042e( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE11's cell and row, then opens a row whose two cells take TABLE12 and TABLE13
      /// side by side.
      /// </summary>
      protected void wb_table11_142_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table12_147_042( true) ;
         }
         else
         {
            wb_table12_147_042( false) ;
         }
      }

      /// <summary>
      /// TABLE12 starts with two labels spanning both columns, whose captions come from the
      /// constancia and serie caption fields. Below them is the CAE due date with its label, shown
      /// through "99/99/99".
      /// </summary>
      protected void wb_table12_147_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable12_Internalname, tblTable12_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockconstancia_Internalname, lblTextblockconstancia_Caption, "", "", lblTextblockconstancia_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockserie_Internalname, lblTextblockserie_Caption, "", "", lblTextblockserie_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Vencimiento CAE", "", "", lblTextblock7_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFECAEFVD_Internalname, context.localUtil.Format(A109FECAEFVD, "99/99/99"), context.localUtil.Format(A109FECAEFVD, "99/99/99"), "", "", "", "", "", "", edtFECAEFVD_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 8, "chr", 8, "right", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table12_147_042e( true) ;
         }
         else
         {
            wb_table12_147_042e( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE12's cell and opens the neighbouring cell for TABLE13.
      /// </summary>
      protected void wb_table12_147_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table13_157_042( true) ;
         }
         else
         {
            wb_table13_157_042( false) ;
         }
      }

      /// <summary>
      /// TABLE13 shows the security code label beside FEHash, which uses the size pair 60 and 100.
      /// </summary>
      protected void wb_table13_157_042( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable13_Internalname, tblTable13_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "none", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock22_Internalname, "Código de seguridad", "", "", lblTextblock22_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtFEHash_Internalname, StringUtil.RTrim( A231FEHash), StringUtil.RTrim( A231FEHash), "", "", "", "", "", "", edtFEHash_Jsonclick, 0, "Attribute", "", "ReadonlyAttribute", 1, 0, 0, "text", 60, "chr", 100, "left", "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table13_157_042e( true) ;
         }
         else
         {
            wb_table13_157_042e( false) ;
         }
      }

      /// <summary>
      /// After TABLE13, closes its cell and row, then adds three full-width rows: references,
      /// addendum, and the print image with its label.
      /// </summary>
      protected void wb_table13_157_042e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Referencias", "", "", lblTextblock8_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            // A line break puts each textarea under its label rather than beside it.
            context.WriteHtmlText( "<br/>") ;
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            // References textarea is 80 by 5 with a limit of 2048. Its enable flag comes from
            // edtavReferencias_Enabled, while the addendum below passes a literal 0 in that slot.
            GxWebStd.gx_html_textarea( context, edtavReferencias_Internalname, StringUtil.RTrim( AV32referencias), "", "", 1, edtavReferencias_Enabled, 80, 5, StyleString, ClassString, "", 2048, "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Adenda", "", "", lblTextblock9_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
            context.WriteHtmlText( "<br/>") ;
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            // Addendum textarea has the same 80 by 5 size and 2048 limit as references, showing
            // A179FEAdenda trimmed on the right.
            GxWebStd.gx_html_textarea( context, edtFEAdenda_Internalname, StringUtil.RTrim( A179FEAdenda), "", "", 1, 0, 80, 5, StyleString, ClassString, "", 2048, "HLP_consultaComprobante.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // Print image, with the same IsBlob and source rule using AV34imprimir and
            // AV44Imprimir_GXI. Its link, target and tooltip come from fields.
            AV34imprimir_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV34imprimir))&&String.IsNullOrEmpty(StringUtil.RTrim( AV44Imprimir_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV34imprimir)));
            GxWebStd.gx_bitmap( context, imgavImprimir_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV34imprimir)) ? AV44Imprimir_GXI : context.PathToRelativeUrl( AV34imprimir)), imgavImprimir_Link, imgavImprimir_Linktarget, imgavImprimir_Tooltiptext, context.GetTheme( ), 1, 1, "", "", 0, 0, 0, StyleString, ClassString, AV34imprimir_IsBlob);
            // The "Imprimir etiqueta" label beside the image takes its own link, target and
            // tooltip fields.
            GxWebStd.gx_label_ctrl( context, lblTextblock25_Internalname, "Imprimir etiqueta", lblTextblock25_Link, lblTextblock25_Linktarget, lblTextblock25_Jsonclick, "", "TextBlock", 0, lblTextblock25_Tooltiptext, 1, 1, 0);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            // The table closed just before this call is TABLE1, whose rows were written since
            // wb_table1_2_042. Control then passes to wb_table1_2_042e.
            wb_table1_2_042e( true) ;
         }
         else
         {
            wb_table1_2_042e( false) ;
         }
      }
   }
}
