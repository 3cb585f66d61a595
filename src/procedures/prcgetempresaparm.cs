/*
 * Reads the value stored for one parameter id of one company in EmpresaParm and returns it as a
 * string. execute stores the inputs, and initialize builds one-element buffers and a data store on
 * prcgetempresaparm__default. executePrivate then runs cursor 0, copies the first row's value to
 * the output and closes the cursor. When no row matches, the output stays the empty string set
 * before the query.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class prcgetempresaparm : GXProcedure
   {
      public prcgetempresaparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           String aP1_EmpresaParmId ,
                           out String aP2_EmpresaParmValor )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9EmpresaParmId = aP1_EmpresaParmId;
         // Cleared first so that a lookup finding no row returns empty even if this instance was
         // used before.
         this.AV10EmpresaParmValor = "" ;
         // Must come before executePrivate, which uses the provider and buffers created here.
         initialize();
         executePrivate();
         aP2_EmpresaParmValor=this.AV10EmpresaParmValor;
      }

      void executePrivate( )
      {
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9EmpresaParmId});
         // Runs at most once: the break leaves after the first row, and if the status is already
         // 101 after execute the output is left untouched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpresaId = P00022_A1EmpresaId[0];
            A2010EmpresaParmId = P00022_A2010EmpresaParmId[0];
            A2011EmpresaParmValor = P00022_A2011EmpresaParmValor[0];
            n2011EmpresaParmValor = P00022_n2011EmpresaParmValor[0];
            AV10EmpresaParmValor = A2011EmpresaParmValor;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether or not a row was read.
         pr_default.close(0);
         this.cleanup();
      }

      public override void initialize( )
      {
         P00022_A1EmpresaId = new long[1] ;
         P00022_A2010EmpresaParmId = new String[] {""} ;
         P00022_A2011EmpresaParmValor = new String[] {""} ;
         P00022_n2011EmpresaParmValor = new bool[] {false} ;
         A2010EmpresaParmId = "";
         A2011EmpresaParmValor = "";
         // The buffer order here must match getResults: company id, parameter id, value, then the
         // value's null flag.
         pr_default = new DataStoreProvider(context, new prcgetempresaparm__default(),
            new Object[][] {
                new Object[] {
               P00022_A1EmpresaId, P00022_A2010EmpresaParmId, P00022_A2011EmpresaParmValor, P00022_n2011EmpresaParmValor
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8EmpresaId ;
      private String AV9EmpresaParmId ;
      private String AV10EmpresaParmValor ;
      private long[] P00022_A1EmpresaId ;
      private String[] P00022_A2010EmpresaParmId ;
      private String[] P00022_A2011EmpresaParmValor ;
      private bool[] P00022_n2011EmpresaParmValor ;
      private long A1EmpresaId ;
      private String A2010EmpresaParmId ;
      private String A2011EmpresaParmValor ;
      private bool n2011EmpresaParmValor ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetempresaparm__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
             new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00022 ;
            prmP00022 = new Object[] {
            new Object[] {"@AV8EmpresaId",GXType.Int64,18,0} ,
            new Object[] {"@AV9EmpresaParmId",GXType.VarChar,40,0}
            } ;
            // Filtering on the pair (EmpresaId, EmpresaParmId) with LIMIT 1 yields at most one
            // row.
            def= new CursorDef[] {
                new CursorDef("P00022", "SELECT EmpresaId, EmpresaParmId, EmpresaParmValor FROM EmpresaParm WHERE EmpresaId = :AV8EmpresaId and EmpresaParmId = :AV9EmpresaParmId ORDER BY EmpresaId, EmpresaParmId LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00022,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the value column carries a wasNull flag.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  // The parameter id must arrive boxed as a String for this cast to succeed.
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
         }
      }

   }
}
