/*
 * Formats a number as a 12-character string with leading zeros. Str renders it in a 12-wide field
 * with no decimals, Trim drops the padding spaces and PadL fills the left with "0", so 345 becomes
 * "000000000345".
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class numerica12string : GXProcedure
   {
      public numerica12string( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_Numero ,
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
         AV9String = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8Numero), 12, 0)), 12, "0");
         this.cleanup();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private long AV8Numero ;
      private String AV9String ;
   }
}
