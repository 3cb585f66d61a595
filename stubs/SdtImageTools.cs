/* Stand-in for the external object ImageTools: changes an image file to another format through
   System.Drawing (libgdiplus on Mono). */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using GeneXus.Application;

namespace GeneXus.Programs
{
   public class SdtImageTools
   {
      public SdtImageTools( IGxContext context )
      {
      }

      public void changeformat( String fromPath , String toPath , int quality , String mimeType )
      {
         ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders( ).First( c => c.MimeType == mimeType);
         EncoderParameters parameters = new EncoderParameters( 1);
         parameters.Param[0] = new EncoderParameter( Encoder.Quality, (long)quality);
         using ( Image image = Image.FromFile( fromPath.Replace( '\\', Path.DirectorySeparatorChar)) )
         {
            image.Save( toPath.Replace( '\\', Path.DirectorySeparatorChar), codec, parameters);
         }
      }
   }
}
