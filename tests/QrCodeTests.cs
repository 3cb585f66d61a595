/*
 * Opens voucher 1 under each combination of the NOGRABARQRENBASE and GENERATEJPGQR settings and
 * checks which QR image vQR shows, that it links to QrLink, and what the image holds. The settings
 * are written straight to Parm and set back to '0' in finally, so other tests run with both at
 * '0'.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;
using ZXing;

/* The QR code of the voucher, made from FEQRLink under cbb/, and the image the page shows. */
public class QrCodeTests
{
   const String QrLink = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?021234560018,111,A,123,1234.56,15%2F03%2F2024,aB3";
   const String StoredQr = "iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEUlEQVR4nGOQkzuBFTEMLQkAO79BAXNTPmcAAAAASUVORK5CYII=";
   Site site = new Site( );

   /// <summary>
   /// Returns the text of the barcode found in the image bytes, or null when the reader finds none.
   /// </summary>
   static String Decode( byte[] image )
   {
      using ( Bitmap bitmap = new Bitmap( new MemoryStream( image)) )
      {
         return new BarcodeReader( ).Decode( bitmap)?.Text;
      }
   }

   [Theory]
   [InlineData( "0", "0", "/PrivateTempStorage/")]
   [InlineData( "0", "1", "/PrivateTempStorage/")]
   [InlineData( "1", "0", "/cbb/21234560018-123-A111.bmp")]
   [InlineData( "1", "1", "/cbb/21234560018-123-A111.JPG")]
   public void TheStoredQrCodeIsShownUnlessTheSettingsAskForTheOneMadeNow( String noGrabarQR , String generarJpg , String shown )
   {
      try
      {
         Site.Sql( "UPDATE Parm SET ParmValor = '" + noGrabarQR + "' WHERE ParmId = 'NOGRABARQRENBASE'; UPDATE Parm SET ParmValor = '" + generarJpg + "' WHERE ParmId = 'GENERATEJPGQR'");
         site.Open( 1);
         Assert.StartsWith( shown, site.Src( "vQR"));
         Assert.Equal( QrLink, site.Link( "vQR"));
         byte[] image = site.Client.GetByteArrayAsync( site.Src( "vQR")).Result;
         // With NOGRABARQRENBASE at '0' the image must equal StoredQr byte for byte; otherwise it
         // is only required to decode to QrLink.
         if ( noGrabarQR == "0" )
         {
            Assert.Equal( Convert.FromBase64String( StoredQr), image);
         }
         else
         {
            Assert.Equal( QrLink, Decode( image));
         }
         // The .bmp is fetched in all four cases and must start with the bitmap signature BM.
         byte[] bmp = site.Client.GetByteArrayAsync( "/cbb/21234560018-123-A111.bmp").Result;
         Assert.Equal( new[] { "BM", QrLink }, new[] { ((char)bmp[0]).ToString( ) + (char)bmp[1], Decode( bmp) });
      }
      finally
      {
         Site.Sql( "UPDATE Parm SET ParmValor = '0' WHERE ParmId IN ('NOGRABARQRENBASE', 'GENERATEJPGQR')");
      }
   }
}
