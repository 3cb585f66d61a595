/* Stand-in for the external object GxCbb, which makes the QR code image of a text: here through
   QRCoder with the mode, module size, version and error-correction level it is given. */
using System;
using System.IO;
using GeneXus.Application;
using QRCoder;

namespace GeneXus.Programs
{
   public class SdtGxCbb
   {
      byte[] image ;

      public SdtGxCbb( IGxContext context )
      {
      }

      public void generateimage( String mode , int moduleSize , int version , String level , String text )
      {
         QRCodeGenerator.ECCLevel eccLevel = (QRCodeGenerator.ECCLevel)Enum.Parse( typeof( QRCodeGenerator.ECCLevel), level);
         using ( QRCodeGenerator generator = new QRCodeGenerator( ) )
         using ( QRCodeData data = generator.CreateQrCode( text, eccLevel, ( mode == "Byte" ), false, QRCodeGenerator.EciMode.Default, version) )
         {
            image = new BitmapByteQRCode( data).GetGraphic( moduleSize);
         }
      }

      /* A "\" in the path is a directory separator. */
      public void save( String path )
      {
         File.WriteAllBytes( path.Replace( '\\', Path.DirectorySeparatorChar), image);
      }
   }
}
