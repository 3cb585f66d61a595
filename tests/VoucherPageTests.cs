/*
 * Opens the seeded vouchers 1 to 4 through Site and checks the emitter, receptor, totals, links
 * and grids each page renders, including an unknown voucher and an empty company. Theories that
 * change a voucher's type write FECab first and restore the seeded values in finally.
 */
using System;
using System.Linq;
using Xunit;

/* The voucher page as the example caller opens it. */
public class VoucherPageTests
{
   Site site = new Site( );

   [Fact]
   public void EFacturaShowsEmitterDocumentReceptorTotalsCaeAndItemLines( )
   {
      site.Open( 1);
      Assert.StartsWith( "/PrivateTempStorage/", site.Src( "vEMPRESALOGO"));
      Assert.Equal( "Comercial Ejemplo S.A.", site.Value( "FEEMIRZNSOC"));
      Assert.Equal( "Av. 18 de Julio 1234", site.Value( "FEEMIDOMFISCAL"));
      Assert.Equal( "2900 1234", site.Value( "vFEEMITELEFONO"));
      Assert.Equal( "21234560018", site.Value( "FEEMIRUCEMISOR"));
      // Selected options are looked for in the raw HTML, since Value reads only value attributes.
      Assert.Contains( "<option value=\"111\" selected>Factura</option>", site.Html);
      Assert.Contains( "<option value=\"2\" selected>Cr&#233;dito</option>", site.Html);
      Assert.Equal( new[] { "A", "123", "15/04/24", "15/03/24", "UYU" }, new[] { "FEIDDOCSERIE", "FEIDDOCNRO", "FEIDDOCFCHVENC", "FEIDDOCFCHEMIS", "FETOTTPOMONEDA" }.Select( site.Value));
      Assert.Equal( new[] { "RUT Receptor", "217654320012", "Cliente Uno S.R.L.", "" }, new[] { "TEXTBLOCKRECEPTOR", "TEXTBLOCKRECEPTOR1", "TEXTBLOCKNOMBRE", "TEXTBLOCKDOMICILIO" }.Select( site.Text));
      // Ten totals named by their FETOTMNT suffix, then two other amounts; amounts use '.' for
      // thousands and ',' for decimals.
      Assert.Equal( new[] { "1,10", "1.000,00", "220,00", "4,40", "0,44", "2,20", "3,30", "1.234,56", "7,70", "8,80", "9,90", "1.234,56" },
         new[] { "NOGRV", "NETOIVATASABASICA", "IVATASABASICA", "NETOIVATASAMIN", "IVATASAMIN", "EXPOYASIM", "IVAENSUSP", "TOTAL", "TOTRETENIDO", "TOTCREDFISC" }.Select( t => site.Value( "FETOTMNT" + t))
            .Concat( new[] { site.Value( "FETOTMONTONF"), site.Value( "FETOTMNTPAGAR") }));
      // The full hash is shown decoded; the print links below carry only its opening aB3+dE, with
      // '+' as lower-case %2b.
      Assert.Equal( "aB3+dE/f=", site.Value( "FEHASH"));
      Assert.Equal( "31/12/25", site.Value( "FECAEFVD"));
      Assert.Equal( "Constancia  nro. 90123456789", site.Text( "TEXTBLOCKCONSTANCIA"));
      // Runs of spaces in the expected texts are part of the rendered output and must match
      // exactly.
      Assert.Equal( "Serie A Del       1 al    1000", site.Text( "TEXTBLOCKSERIE"));
      Assert.Equal( "Resolución DGI N° 4567/2023", site.Value( "vRESOLUCION_DGI"));
      Assert.Equal( "Gracias por su compra", site.Text( "FEADENDA"));
      // The digits after CFEID are left open by the pattern, while every other part must match
      // exactly.
      Assert.Matches( @"^arcomprobantecfe\.aspx\?9001,20240315,1,CFEID\d+\.pdf,aB3%2bdE$", site.Link( "vIMPRIMIR"));
      Assert.Matches( @"^arcomprobantecfeetiquetadoraimpresora\.aspx\?9001,20240315,1,CFEID\d+\.pdf,1,0,,,aB3%2bdE$", site.Link( "TEXTBLOCK25"));
      // Cells are compared by formatted text: 10,000 × 50,00 = 500,00 and 5,500 × 90,00 = 495,00.
      Assert.Equal( new[] { new[] { "1", "", "Tornillos", "10,000", "Unid", "50,00", "500,00" }, new[] { "2", "", "Tuercas", "5,500", "Kg", "90,00", "495,00" } }, Site.Rows( site.Grid( "Grid1")));
      Assert.Equal( "0", site.Grid( "Grid2")["Visible"]);
   }

   [Fact]
   public void ETicketShowsTheReceptorsDocumentNameAndAddress( )
   {
      site.Open( 2);
      Assert.Equal( new[] { "Nº de documento", "C.I - 12345678 - UY", "Juan Pérez", "Calle Sarandí 100" }, new[] { "TEXTBLOCKRECEPTOR", "TEXTBLOCKRECEPTOR1", "TEXTBLOCKNOMBRE", "TEXTBLOCKDOMICILIO" }.Select( site.Text));
   }

   /// <summary>
   /// Types 101 to 103 with document types 2, 4, 5 and 6 show the document as name - number - UY
   /// under a generic caption; 111 and 131 with type 3 show only the number under RUT Receptor.
   /// </summary>
   [Theory]
   [InlineData( 101, 2, "Nº de documento", "RUT - 12345678 - UY")]
   [InlineData( 102, 4, "Nº de documento", "Otros - 12345678 - UY")]
   [InlineData( 103, 5, "Nº de documento", "Pasaporte - 12345678 - UY")]
   [InlineData( 101, 6, "Nº de documento", "DNI - 12345678 - UY")]
   [InlineData( 111, 3, "RUT Receptor", "12345678")]
   [InlineData( 131, 3, "RUT Receptor", "12345678")]
   public void ReceptorCaptionsFollowTheVoucherTypeAndDocumentType( int tipoCFE , int tipoDoc , String caption , String document )
   {
      try
      {
         Site.Sql( "UPDATE FECab SET FEIDDocTipoCFE = " + tipoCFE + ", FERECTipoDocRecep = " + tipoDoc + " WHERE EmpresaId = 9001 AND FECabId = 2");
         site.Open( 2);
         Assert.Equal( new[] { caption, document, "Juan Pérez" }, new[] { "TEXTBLOCKRECEPTOR", "TEXTBLOCKRECEPTOR1", "TEXTBLOCKNOMBRE" }.Select( site.Text));
      }
      finally
      {
         Site.Sql( "UPDATE FECab SET FEIDDocTipoCFE = 101, FERECTipoDocRecep = 3 WHERE EmpresaId = 9001 AND FECabId = 2");
      }
   }

   [Fact]
   public void ResguardoShowsItsRetentionsInGrid2AndHidesGrid1( )
   {
      site.Open( 3);
      // In each Grid2 row the fourth column is the second times the third over 100: 1.000,00 ×
      // 10,00 / 100 = 100,00.
      Assert.Equal( new[] { new[] { "2183114", "1.000,00", "10,00", "100,00" }, new[] { "2183115", "1.000,00", "5,00", "50,00" } }, Site.Rows( site.Grid( "Grid2")));
      Assert.Equal( "0", site.Grid( "Grid1")["Visible"]);
      // Besides the Visible flag in the data, the markup must hide Grid1's container.
      Assert.Contains( "<div id=\"Grid1ContainerDiv\" style=\"display:none;\">", site.Html);
   }

   /// <summary>
   /// 182 and 282 show Grid2 and hide Grid1; 181 and 112 do the reverse.
   /// </summary>
   [Theory]
   [InlineData( 182, "0", "1")]
   [InlineData( 282, "0", "1")]
   [InlineData( 181, "1", "0")]
   [InlineData( 112, "1", "0")]
   public void OnlyResguardosShowGrid2( int tipoCFE , String grid1Visible , String grid2Visible )
   {
      try
      {
         Site.Sql( "UPDATE FECab SET FEIDDocTipoCFE = " + tipoCFE + " WHERE EmpresaId = 9001 AND FECabId = 3");
         site.Open( 3);
         Assert.Equal( new[] { grid1Visible, grid2Visible }, new[] { site.Grid( "Grid1")["Visible"], site.Grid( "Grid2")["Visible"] });
      }
      finally
      {
         Site.Sql( "UPDATE FECab SET FEIDDocTipoCFE = 182 WHERE EmpresaId = 9001 AND FECabId = 3");
      }
   }

   [Fact]
   public void ReferencesAreListedOneALine( )
   {
      site.Open( 4);
      // Text keeps the CRLF line breaks and padding, since its capture stops only at '<'; each
      // reference takes one line.
      Assert.Equal( "\r\n Serie:  A   -  Nro:     123   Razon Ref: Devolución\r\n Serie:  A   -  Nro:     124   Razon Ref: Descuento\r\n", site.Text( "vREFERENCIAS"));
   }

   [Theory]
   [InlineData( 99, "9001")]
   [InlineData( 1, "")]
   public void AnUnknownVoucherOrAnEmptySessionShowsEmptyFields( int cabId , String empresaId )
   {
      // An empty empresaId sends EMPRESAID with no value.
      site.Open( cabId, empresaId);
      Assert.Contains( "</html>", site.Html);
      // Text fields come back empty while the amount to pay still shows 0,00.
      Assert.Equal( new[] { "", "", "0,00" }, new[] { "FEEMIRZNSOC", "FEHASH", "FETOTMNTPAGAR" }.Select( site.Value));
      // The grid data is still present, with no rows.
      Assert.Empty( Site.Rows( site.Grid( "Grid1")));
   }
}
