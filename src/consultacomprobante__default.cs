/*
 * Supplies the SQL, parameter lists and column-to-buffer mapping for six read-only cursors that
 * fetch one stored comprobante by company id, registration date and header id: detail lines joined
 * to their header, retention/perception lines joined to the header's QR link, the company logo,
 * the header alone, one header phone and the reference lines. A caller takes the cursors from
 * getCursors. The data store then calls setParameters to bind key values and getResults once per
 * fetched row. The cursor number is the index shared by def, getCursors and both switches, so all
 * four must stay in the same order.
 */
using System;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
   /// <summary>
   /// Holds no state besides the static def array, so every instance hands out cursors built from
   /// the same definitions.
   /// </summary>
   public class consultacomprobante__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, since def stays null until the first call builds
         // it.
         cursorDefinitions();
         // The position in this array is the cursor number later passed to setParameters and
         // getResults, so entry i wraps def[i]. Reordering one of them without the others pairs a
         // query with the wrong bindings and column reads.
         return new Cursor[] {
             new ForEachCursor(def[0]),
             new ForEachCursor(def[1]),
             new ForEachCursor(def[2]),
             new ForEachCursor(def[3]),
             new ForEachCursor(def[4]),
             new ForEachCursor(def[5])
         };
      }

      /// <summary>
      /// Static, so it is built once and then shared by every instance and every later call to
      /// getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls skip the rebuild and reuse the definitions already stored.
         if ( def == null )
         {
            // Each entry gives a placeholder's name, its GXType and two size values. SetParameter
            // binds by position, so the order here must follow the order of the placeholders in
            // the SQL.
            Object[] prmH00042 ;
            prmH00042 = new Object[] {
            new Object[] {"@AV26EmpresaId",GXType.Int64,18,0} ,
            new Object[] {"@AV27FEFechaAlta",GXType.Date,8,0} ,
            new Object[] {"@AV28FECabID",GXType.Int64,15,0}
            } ;
            Object[] prmH00043 ;
            prmH00043 = new Object[] {
            new Object[] {"@AV26EmpresaId",GXType.Int64,18,0} ,
            new Object[] {"@AV27FEFechaAlta",GXType.Date,8,0} ,
            new Object[] {"@AV28FECabID",GXType.Int64,15,0}
            } ;
            Object[] prmH00044 ;
            prmH00044 = new Object[] {
            new Object[] {"@AV26EmpresaId",GXType.Int64,18,0}
            } ;
            Object[] prmH00045 ;
            prmH00045 = new Object[] {
            new Object[] {"@AV26EmpresaId",GXType.Int64,18,0} ,
            new Object[] {"@AV27FEFechaAlta",GXType.Date,8,0} ,
            new Object[] {"@AV28FECabID",GXType.Int64,15,0}
            } ;
            // These names match the :EmpresaId, :FEFechaAlta and :FECabId placeholders used by
            // H00046 and H00047, not the AV-prefixed names of the earlier cursors.
            Object[] prmH00046 ;
            prmH00046 = new Object[] {
            new Object[] {"@EmpresaId",GXType.Int64,18,0} ,
            new Object[] {"@FEFechaAlta",GXType.Date,8,0} ,
            new Object[] {"@FECabId",GXType.Int64,15,0}
            } ;
            Object[] prmH00047 ;
            prmH00047 = new Object[] {
            new Object[] {"@EmpresaId",GXType.Int64,18,0} ,
            new Object[] {"@FEFechaAlta",GXType.Date,8,0} ,
            new Object[] {"@FECabId",GXType.Int64,15,0}
            } ;
            // H00042 returns one row per detail line, repeats the header columns on each row and
            // sorts by DETNroLinDet. H00043 does the same for retention/perception rows, sorted by
            // line and then DetRetPercId. H00044, H00045 and H00046 stop at one row through LIMIT
            // 1, so H00046 yields only the phone that sorts first. H00047 returns every reference
            // row in REFNroLinRef order.
            def= new CursorDef[] {
                new CursorDef("H00042", "SELECT T1.EmpresaId, T1.FEFechaAlta, T1.FECabId, T2.FEEMIRznSoc, T2.FEEMIDomFiscal, T2.FEEMIRUCEmisor, T2.FEIDDocTipoCFE, T2.FEIDDocSerie, T2.FEIDDocNro, T2.FEIDDocFmaPago, T2.FEIDDocFchVenc, T2.FEIDDocFchEmis, T2.FETOTTpoMoneda, T2.FETOTMntNoGrv, T2.FETOTMntNetoIVATasaBasica, T2.FETOTMntIVATasaBasica, T2.FETOTMntNetoIvaTasaMin, T2.FETOTMntIVATasaMin, T2.FETOTMntExpoyAsim, T2.FETOTMntIVaenSusp, T2.FETOTMntTotal, T2.FETOTMntTotRetenido, T2.FETOTMntTotCredFisc, T2.FETOTMontoNF, T2.FETOTMntPagar, T2.FEHash, T2.FECAEFVD, T2.FEAdenda, T1.DETMontoItem, T1.DETPrecioUnitario, T1.DETUniMed, T1.DETCantidad, T1.DETNomItem, T1.DETNroLinDet FROM (FEDet T1 INNER JOIN FECab T2 ON T2.EmpresaId = T1.EmpresaId AND T2.FEFechaAlta = T1.FEFechaAlta AND T2.FECabId = T1.FECabId) WHERE T1.EmpresaId = :AV26EmpresaId and T1.FEFechaAlta = :AV27FEFechaAlta and T1.FECabId = :AV28FECabID ORDER BY T1.EmpresaId, T1.FEFechaAlta, T1.FECabId, T1.DETNroLinDet",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00042,100,0,false,false )
               ,new CursorDef("H00043", "SELECT T1.DETNroLinDet, T1.DetRetPercId, T1.EmpresaId, T1.FEFechaAlta, T1.DETValRetPerc, T1.DETTasa, T1.DETMntSujetoaRet, T1.DETCodRet, T1.FECabId, T2.FEQRLink FROM (FEDetRetPerc T1 INNER JOIN FECab T2 ON T2.EmpresaId = T1.EmpresaId AND T2.FEFechaAlta = T1.FEFechaAlta AND T2.FECabId = T1.FECabId) WHERE T1.EmpresaId = :AV26EmpresaId and T1.FEFechaAlta = :AV27FEFechaAlta and T1.FECabId = :AV28FECabID ORDER BY T1.EmpresaId, T1.FEFechaAlta, T1.FECabId, T1.DETNroLinDet, T1.DetRetPercId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00043,100,0,false,false )
               ,new CursorDef("H00044", "SELECT EmpresaId, EmpresaLogo_GXI, EmpresaLogo FROM Empresa WHERE EmpresaId = :AV26EmpresaId ORDER BY EmpresaId LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00044,1,0,true,true )
               ,new CursorDef("H00045", "SELECT FECabId, FEFechaAlta, EmpresaId, FEFacturaEsExterna, FEIDDocSerie, FEIDDocNro, FEIDDocTipoCFE, FERECDocRecep, FERECTipoDocRecep, FERECCodPaisRecep, FERECRznSocRecep, FERECDirRecep, FECabTmstFirma, FEHash, FETOTMntTotRetenido, FETOTMntTotal, FETOTMntPagar, FEEMIRUCEmisor, FEQRLink, FECAENA, FECAEHnro, FECAEDnro FROM FECab WHERE EmpresaId = :AV26EmpresaId and FEFechaAlta = :AV27FEFechaAlta and FECabId = :AV28FECabID ORDER BY EmpresaId, FEFechaAlta, FECabId LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00045,1,0,false,true )
               ,new CursorDef("H00046", "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM FECabTelefono WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, FEEMITelefono LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00046,1,0,false,true )
               ,new CursorDef("H00047", "SELECT EmpresaId, FEFechaAlta, FECabId, REFRazonRef, REFNroCFERef, REFSerie, REFNroLinRef FROM FECabReferencia WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, REFNroLinRef",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00047,100,0,false,false )
            };
         }
      }

      /// <summary>
      /// Called once per fetched row. It copies each column of the current row into slot [0] of the
      /// typed array at the matching buf position, so buf must hold arrays of the same types in the
      /// same order the caller registered for that cursor. A nullable column takes two slots, its
      /// value and then its wasNull flag; key and line-number columns take one.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Uses 64 slots for 34 columns. Columns 1-3 and 34 are read without a null flag and
               // columns 4-33 each add one, so column n (4..33) lands in buf[2n-5] with its flag
               // in buf[2n-4]. For example, column 14 FETOTMntNoGrv goes to buf[23] and its flag
               // to buf[24].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((String[]) buf[11])[0] = rslt.getVarchar(8) ;
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((int[]) buf[13])[0] = rslt.getInt(9) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((short[]) buf[15])[0] = rslt.getShort(10) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(11) ;
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(12) ;
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((String[]) buf[21])[0] = rslt.getVarchar(13) ;
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[23])[0] = rslt.getDecimal(14) ;
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((decimal[]) buf[25])[0] = rslt.getDecimal(15) ;
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((decimal[]) buf[27])[0] = rslt.getDecimal(16) ;
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((decimal[]) buf[29])[0] = rslt.getDecimal(17) ;
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[31])[0] = rslt.getDecimal(18) ;
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(19) ;
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((decimal[]) buf[35])[0] = rslt.getDecimal(20) ;
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((decimal[]) buf[37])[0] = rslt.getDecimal(21) ;
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[39])[0] = rslt.getDecimal(22) ;
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((decimal[]) buf[41])[0] = rslt.getDecimal(23) ;
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((decimal[]) buf[43])[0] = rslt.getDecimal(24) ;
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((decimal[]) buf[45])[0] = rslt.getDecimal(25) ;
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((String[]) buf[47])[0] = rslt.getVarchar(26) ;
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((DateTime[]) buf[49])[0] = rslt.getGXDate(27) ;
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  ((String[]) buf[51])[0] = rslt.getVarchar(28) ;
                  ((bool[]) buf[52])[0] = rslt.wasNull(28);
                  ((decimal[]) buf[53])[0] = rslt.getDecimal(29) ;
                  ((bool[]) buf[54])[0] = rslt.wasNull(29);
                  ((decimal[]) buf[55])[0] = rslt.getDecimal(30) ;
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  ((String[]) buf[57])[0] = rslt.getVarchar(31) ;
                  ((bool[]) buf[58])[0] = rslt.wasNull(31);
                  ((decimal[]) buf[59])[0] = rslt.getDecimal(32) ;
                  ((bool[]) buf[60])[0] = rslt.wasNull(32);
                  ((String[]) buf[61])[0] = rslt.getVarchar(33) ;
                  ((bool[]) buf[62])[0] = rslt.wasNull(33);
                  ((short[]) buf[63])[0] = rslt.getShort(34) ;
                  return;
               // Uses 15 slots. The key columns 1-4 and 9 are read without flags; columns 5-8 and
               // column 10, FEQRLink from the joined header, each add a wasNull flag.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(6) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(7) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((String[]) buf[10])[0] = rslt.getVarchar(8) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9) ;
                  ((String[]) buf[13])[0] = rslt.getVarchar(10) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  return;
               // The logo fills two string slots. buf[1] gets the URI form from EmpresaLogo_GXI,
               // and buf[3] gets the file form of EmpresaLogo, read with the text of column 2
               // passed in. Each has its own wasNull flag.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((String[]) buf[1])[0] = rslt.getMultimediaUri(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getMultimediaFile(3, rslt.getVarchar(2)) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Reads the header only: three key columns without flags, then 19 nullable columns
               // each followed by a flag, 41 slots in all. Column 13, FECabTmstFirma, uses
               // getGXDateTime and so keeps its time part, while the key date uses getGXDate.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((String[]) buf[11])[0] = rslt.getVarchar(8) ;
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((short[]) buf[13])[0] = rslt.getShort(9) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((String[]) buf[15])[0] = rslt.getVarchar(10) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((String[]) buf[17])[0] = rslt.getVarchar(11) ;
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((String[]) buf[19])[0] = rslt.getVarchar(12) ;
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(13) ;
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((String[]) buf[23])[0] = rslt.getVarchar(14) ;
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((decimal[]) buf[25])[0] = rslt.getDecimal(15) ;
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((decimal[]) buf[27])[0] = rslt.getDecimal(16) ;
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((decimal[]) buf[29])[0] = rslt.getDecimal(17) ;
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((long[]) buf[31])[0] = rslt.getLong(18) ;
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((String[]) buf[33])[0] = rslt.getVarchar(19) ;
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((long[]) buf[35])[0] = rslt.getLong(20) ;
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((int[]) buf[37])[0] = rslt.getInt(21) ;
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((int[]) buf[39])[0] = rslt.getInt(22) ;
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  return;
               // All four columns are read without null flags, so buf needs exactly four slots.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                  return;
               // Columns 4-6 carry null flags and REFNroLinRef in column 7 does not, which gives
               // ten slots.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((String[]) buf[7])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7) ;
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the statement's placeholders by 1-based position, in the order the caller
      /// passed them. Each cast unboxes, so the boxed value must already be exactly long or
      /// DateTime; an int boxed where a long is expected throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               // H00044 filters by company only, so it reads just the first value.
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
         }
      }

   }
}
