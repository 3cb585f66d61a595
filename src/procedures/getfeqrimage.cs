/*
 * Looks up the QR image of one FECab row by company id, registration date and header id and
 * returns it as a string. execute stores the inputs and runs initialize, which creates one-element
 * row buffers and a data store bound to getfeqrimage__default. executePrivate then opens cursor 0,
 * copies the first row into the A fields and chooses between the two image columns. If no row
 * matches, the output keeps the empty string set before the query.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class getfeqrimage : GXProcedure
   {
      public getfeqrimage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out String aP3_FEQRImage )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         // Reset so that a repeated call on the same instance that finds no row does not return
         // the earlier result.
         this.AV11FEQRImage = "" ;
         // initialize creates pr_default and the buffers that executePrivate reads, so it has to
         // run first.
         initialize();
         executePrivate();
         aP3_FEQRImage=this.AV11FEQRImage;
      }

      void executePrivate( )
      {
         /* Using cursor P00032 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
         // The key values were bound in the order setParameters expects: company id, date, header
         // id. The body runs at most once because of the break, and not at all when the status is
         // 101 right after execute.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpresaId = P00032_A1EmpresaId[0];
            A2FEFechaAlta = P00032_A2FEFechaAlta[0];
            A3FECabId = P00032_A3FECabId[0];
            A40001FEQRImage_GXI = P00032_A40001FEQRImage_GXI[0];
            n40001FEQRImage_GXI = P00032_n40001FEQRImage_GXI[0];
            A2020FEQRImage = P00032_A2020FEQRImage[0];
            n2020FEQRImage = P00032_n2020FEQRImage[0];
            // Returns the stored file value unless it is empty once trailing spaces are trimmed,
            // in which case the GXI URI is returned. For example, a FEQRImage of "  " trims to "",
            // so the result is FEQRImage_GXI.
            AV11FEQRImage = (String.IsNullOrEmpty(StringUtil.RTrim( A2020FEQRImage)) ? A40001FEQRImage_GXI : A2020FEQRImage);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Runs whether or not a row was read, releasing cursor 0 before cleanup.
         pr_default.close(0);
         this.cleanup();
      }

      public override void initialize( )
      {
         P00032_A1EmpresaId = new long[1] ;
         P00032_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00032_A3FECabId = new long[1] ;
         P00032_A40001FEQRImage_GXI = new String[] {""} ;
         P00032_n40001FEQRImage_GXI = new bool[] {false} ;
         P00032_A2020FEQRImage = new String[] {""} ;
         P00032_n2020FEQRImage = new bool[] {false} ;
         A2FEFechaAlta = DateTime.MinValue;
         A40001FEQRImage_GXI = "";
         A2020FEQRImage = "";
         // The single inner array lists cursor 0's buffers in the order getResults fills
         // buf[0..6]. Changing one order without the other sends values into the wrong arrays or
         // makes the casts fail.
         pr_default = new DataStoreProvider(context, new getfeqrimage__default(),
            new Object[][] {
                new Object[] {
               P00032_A1EmpresaId, P00032_A2FEFechaAlta, P00032_A3FECabId, P00032_A40001FEQRImage_GXI, P00032_n40001FEQRImage_GXI, P00032_A2020FEQRImage, P00032_n2020FEQRImage
               }
            }
         );
         // Clears the error code on the shared context before the query runs.
         context.Gx_err = 0;
      }

      private long AV8EmpresaId ;
      private DateTime AV9FEFechaAlta ;
      private long AV10FECabId ;
      private String AV11FEQRImage ;
      private long[] P00032_A1EmpresaId ;
      private DateTime[] P00032_A2FEFechaAlta ;
      private long[] P00032_A3FECabId ;
      private String[] P00032_A40001FEQRImage_GXI ;
      private bool[] P00032_n40001FEQRImage_GXI ;
      private String[] P00032_A2020FEQRImage ;
      private bool[] P00032_n2020FEQRImage ;
      private long A1EmpresaId ;
      private DateTime A2FEFechaAlta ;
      private long A3FECabId ;
      private String A40001FEQRImage_GXI ;
      private bool n40001FEQRImage_GXI ;
      private String A2020FEQRImage ;
      private bool n2020FEQRImage ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the one query used by getfeqrimage and maps its columns into that procedure's buffers.
   /// </summary>
   public class getfeqrimage__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00032 ;
            prmP00032 = new Object[] {
            new Object[] {"@AV8EmpresaId",GXType.Int64,18,0} ,
            new Object[] {"@AV9FEFechaAlta",GXType.Date,8,0} ,
            new Object[] {"@AV10FECabId",GXType.Int64,15,0}
            } ;
            // LIMIT 1 together with the full three-part key yields at most one row.
            def= new CursorDef[] {
                new CursorDef("P00032", "SELECT EmpresaId, FEFechaAlta, FECabId, FEQRImage_GXI, FEQRImage FROM FECab WHERE EmpresaId = :AV8EmpresaId and FEFechaAlta = :AV9FEFechaAlta and FECabId = :AV10FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00032,1,0,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 4 and 5 are the image's URI and file forms, and the file read gets the
               // raw text of column 4 passed in. Both carry wasNull flags; the key columns do not.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((String[]) buf[3])[0] = rslt.getMultimediaUri(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((String[]) buf[5])[0] = rslt.getMultimediaFile(5, rslt.getVarchar(4)) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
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
                  // The casts must match the boxed types exactly, so parms[0] and parms[2] must
                  // arrive as boxed longs.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
         }
      }

   }
}
