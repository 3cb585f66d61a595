/*
 * Formats a short as a two-character string with a leading zero. It is rendered two wide with no
 * decimals, trimmed and left-padded with "0", so 7 becomes "07" and 12 stays "12".
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class prcconvnumeroastring2d : GXProcedure
   {
      public prcconvnumeroastring2d( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_Numero ,
                           out String aP1_String )
      {
         this.AV8Numero = aP0_Numero;
         this.AV9String = "" ;
         initialize();
         executePrivate();
         aP1_String=this.AV9String;
      }

      void executePrivate( )
      {
         AV9String = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8Numero), 2, 0)), 2, "0");
         this.cleanup();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV8Numero ;
      private String AV9String ;
   }
}
