/*
 * Reads the ParmValor of the Parm row whose ParmId equals the given id and hands it back through
 * execute's out parameter, or an empty string when no row matches. execute stores the id and calls
 * initialize to build the one-element result buffers and the data store. It then calls
 * executePrivate, which runs the single cursor, copies the first row from those buffers into
 * AV9ParmValor and closes the cursor. prcgetparm__default supplies that cursor: its SQL, how the
 * id is bound and how the columns are read back into the buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class prcgetparm : GXProcedure
   {
      public prcgetparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( String aP0_ParmId ,
                           out String aP1_ParmValor )
      {
         this.AV8ParmId = aP0_ParmId;
         // Cleared first so that a missing row returns "" and not a value left from an earlier
         // call on the same object.
         this.AV9ParmValor = "" ;
         // initialize must come before executePrivate, which uses the pr_default and buffers it
         // creates.
         initialize();
         executePrivate();
         aP1_ParmValor=this.AV9ParmValor;
      }

      void executePrivate( )
      {
         /* Using cursor P00012 */
         pr_default.execute(0, new Object[] {AV8ParmId});
         // Status 101 means no row, so with no match the body never runs. Otherwise the loop
         // breaks after the first row, and the SQL's LIMIT 1 already makes that the only one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2000ParmId = P00012_A2000ParmId[0];
            A2001ParmValor = P00012_A2001ParmValor[0];
            n2001ParmValor = P00012_n2001ParmValor[0];
            AV9ParmValor = A2001ParmValor;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      public override void initialize( )
      {
         P00012_A2000ParmId = new String[] {""} ;
         P00012_A2001ParmValor = new String[] {""} ;
         P00012_n2001ParmValor = new bool[] {false} ;
         A2000ParmId = "";
         A2001ParmValor = "";
         // The buffers go to the provider in this order, and getResults writes them by the same
         // index: 0 is the id, 1 the value and 2 the value's null flag.
         pr_default = new DataStoreProvider(context, new prcgetparm__default(),
            new Object[][] {
                new Object[] {
               P00012_A2000ParmId, P00012_A2001ParmValor, P00012_n2001ParmValor
               }
            }
         );
         context.Gx_err = 0;
      }

      private String AV8ParmId ;
      private String AV9ParmValor ;
      private String[] P00012_A2000ParmId ;
      private String[] P00012_A2001ParmValor ;
      private bool[] P00012_n2001ParmValor ;
      private String A2000ParmId ;
      private String A2001ParmValor ;
      private bool n2001ParmValor ;
      private IDataStoreProvider pr_default ;
   }

   public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the definition is built once and shared by all instances.
         if ( def == null )
         {
            Object[] prmP00012 ;
            prmP00012 = new Object[] {
            new Object[] {"@AV8ParmId",GXType.VarChar,40,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00012", "SELECT ParmId, ParmValor FROM Parm WHERE ParmId = :AV8ParmId ORDER BY ParmId LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00012,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
         }
      }

   }
}
