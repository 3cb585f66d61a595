/*
 * Returns the web application's physical folder, taken from the context, through the second ref
 * parameter. Whatever path is passed in is overwritten, and the program name is passed back
 * unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class getserverpath : GXProcedure
   {
      public getserverpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref String aP0_Pgmname ,
                           ref String aP1_AbsolutePath )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9AbsolutePath = aP1_AbsolutePath;
         initialize();
         executePrivate();
         aP0_Pgmname=this.AV8Pgmname;
         aP1_AbsolutePath=this.AV9AbsolutePath;
      }

      void executePrivate( )
      {
         /* The physical folder of the web application, with its separator at the end */
         AV9AbsolutePath = context.GetPhysicalPath( );
         this.cleanup();
      }

      public override void initialize( )
      {
         // Clears the error code on the shared context.
         context.Gx_err = 0;
      }

      private String AV8Pgmname ;
      private String AV9AbsolutePath ;
   }
}
