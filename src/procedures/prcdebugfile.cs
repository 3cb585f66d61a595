/*
 * Appends one line per call to debug.txt in the App_Data folder under the application's physical
 * path. execute stores the program name and text, zeroes the context's error code, writes the line
 * and then calls cleanup. A static lock makes appends from this class happen one at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class prcdebugfile : GXProcedure
   {
      public prcdebugfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( String aP0_Pgmname ,
                           String aP1_Texto )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9Texto = aP1_Texto;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* One line a call, in App_Data/debug.txt under the web application */
         AV10File = context.GetPhysicalPath( ) + "App_Data";
         // CreateDirectory does nothing when the folder already exists, so it can run on every
         // call. Without it, AppendAllText would throw when App_Data is missing.
         System.IO.Directory.CreateDirectory( AV10File);
         AV10File = AV10File + "/debug.txt";
         lock ( FileLock )
         {
            System.IO.File.AppendAllText( AV10File, context.localUtil.TToC( DateTime.Now, 10, 8, 0, 3, "/", ":", " ") + " " + StringUtil.Trim( AV8Pgmname) + ": " + AV9Texto + StringUtil.NewLine( ));
         }
         this.cleanup();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private String AV8Pgmname ;
      private String AV9Texto ;
      private String AV10File ;
      private static readonly Object FileLock = new Object( ) ;
   }
}
