/* Stand-in for the GeneXus .NET runtime (GxClasses): datastores, cursors run through Npgsql on the
   datastore's connection, the fields they read into the buffers, and the procedure base class. */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      NpgsqlConnection Connection { get; }
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      String connectionString ;
      NpgsqlConnection connection ;

      public GxDataStore( String connectionString )
      {
         this.connectionString = connectionString;
      }

      public NpgsqlConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               connection = new NpgsqlConnection( connectionString);
               connection.Open( );
            }
            return connection;
         }
      }

      public void Close( )
      {
         connection?.Dispose( );
         connection = null;
      }
   }

   public class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         foreach ( ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings )
         {
            context.GetDataStore( settings.Name);
         }
      }
   }
}

namespace GeneXus.Data.NTier
{
   public class GxErrorMask
   {
      public const int GX_NOMASK = 0;
      public const int GX_MASKLOOPLOCK = 8;
   }

   public enum GXType
   {
      Int64 = (int)NpgsqlDbType.Bigint,
      VarChar = (int)NpgsqlDbType.Varchar,
      Date = (int)NpgsqlDbType.Date
   }

   public interface IFieldGetter
   {
      short getShort( int id );
      int getInt( int id );
      long getLong( int id );
      decimal getDecimal( int id );
      String getVarchar( int id );
      DateTime getGXDate( int id );
      DateTime getGXDateTime( int id );
      String getMultimediaUri( int id );
      String getMultimediaFile( int id , String gxdbFileUri );
      bool wasNull( int id );
   }

   public interface IFieldSetter
   {
      void SetParameter( int id , Object value );
   }

   /* One fetched row; ids count from 1 as the columns of the statement. */
   public class GxFieldGetter : IFieldGetter
   {
      Object[] row ;

      public GxFieldGetter( Object[] row )
      {
         this.row = row;
      }

      Object Value( int id )
      {
         return row[id - 1] is DBNull ? null : row[id - 1];
      }

      public short getShort( int id ) => Convert.ToInt16( Value( id) ?? 0);
      public int getInt( int id ) => Convert.ToInt32( Value( id) ?? 0);
      public long getLong( int id ) => Convert.ToInt64( Value( id) ?? 0);
      public decimal getDecimal( int id ) => Convert.ToDecimal( Value( id) ?? 0);
      public String getVarchar( int id ) => ( Value( id) ?? "").ToString( );
      public DateTime getGXDate( int id ) => ( Value( id) as DateTime? )?.Date ?? DateTime.MinValue;
      public DateTime getGXDateTime( int id ) => ( Value( id) as DateTime? ) ?? DateTime.MinValue;
      public String getMultimediaUri( int id ) => getVarchar( id);
      public bool wasNull( int id ) => Value( id) == null;

      /* An image kept in the database comes back as a file of the site, named by its content. */
      public String getMultimediaFile( int id , String gxdbFileUri )
      {
         byte[] data = Value( id) as byte[];
         if ( data == null || data.Length == 0 )
         {
            return "";
         }
         String name;
         using ( MD5 md5 = MD5.Create( ) )
         {
            name = BitConverter.ToString( md5.ComputeHash( data)).Replace( "-", "");
         }
         String extension = ( data[0] == 0x89 ) ? ".png" : ( data[0] == 0xFF ) ? ".jpg" : ( data[0] == 'G' ) ? ".gif" : ( data[0] == 'B' ) ? ".bmp" : Path.GetExtension( gxdbFileUri);
         String folder = Path.Combine( HttpRuntime.AppDomainAppPath, "PrivateTempStorage");
         Directory.CreateDirectory( folder);
         String path = Path.Combine( folder, name + extension);
         if ( ! File.Exists( path) )
         {
            File.WriteAllBytes( path, data);
         }
         return path;
      }
   }

   public class GxFieldSetter : IFieldSetter
   {
      NpgsqlCommand command ;

      public GxFieldSetter( NpgsqlCommand command )
      {
         this.command = command;
      }

      public void SetParameter( int id , Object value )
      {
         command.Parameters[id - 1].Value = value;
      }
   }

   public class CursorDef
   {
      public String Stmt ;
      public Object[] ParmDefinition ;

      /// <summary>
      /// Only the statement and the parameter definitions are kept; the name, error mask, hold,
      /// block size, caching and the other arguments are ignored in this stub, while the GeneXus
      /// CursorDef keeps them.
      /// </summary>
      public CursorDef( String name , String stmt , bool hasNested , int errMask , bool hold , IDataStoreHelper parent , Object[] parmDefinition , int blockSize , int cachingCategory , bool hasBlob , bool isForFirst )
      {
         Stmt = stmt;
         ParmDefinition = parmDefinition;
      }
   }

   public interface ICursor
   {
      short Status { get; }
      void execute( IGxDataStore ds , IDataStoreHelper helper , int cursor , Object[] parms , Object[] buffers );
      void readNext( IDataStoreHelper helper , int cursor , Object[] buffers );
      void close( );
   }

   /* Runs the statement, keeps its rows, and hands them to the buffers one at a time (101 past the last). */
   public class Cursor : ICursor
   {
      CursorDef def ;
      List<Object[]> rows = new List<Object[]>( );
      int current ;

      public Cursor( CursorDef def )
      {
         this.def = def;
      }

      public short Status { get; private set; } = 101;

      public void execute( IGxDataStore ds , IDataStoreHelper helper , int cursor , Object[] parms , Object[] buffers )
      {
         using ( NpgsqlCommand command = new NpgsqlCommand( def.Stmt, ds.Connection) )
         {
            foreach ( Object[] parm in def.ParmDefinition )
            {
               command.Parameters.Add( new NpgsqlParameter( ((String)parm[0]).TrimStart( '@'), (NpgsqlDbType)(GXType)parm[1]));
            }
            helper.setParameters( cursor, new GxFieldSetter( command), parms);
            rows.Clear( );
            using ( NpgsqlDataReader reader = command.ExecuteReader( ) )
            {
               while ( reader.Read( ) )
               {
                  Object[] row = new Object[reader.FieldCount];
                  reader.GetValues( row);
                  rows.Add( row);
               }
            }
         }
         current = -1;
         readNext( helper, cursor, buffers);
      }

      public void readNext( IDataStoreHelper helper , int cursor , Object[] buffers )
      {
         current++;
         Status = (short)( current < rows.Count ? 0 : 101 );
         if ( Status == 0 )
         {
            helper.getResults( cursor, new GxFieldGetter( rows[current]), buffers);
         }
      }

      public void close( )
      {
         rows.Clear( );
         Status = 101;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def)
      {
      }
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      String getDataStoreName( );
      void getResults( int cursor , IFieldGetter rslt , Object[] buf );
      void setParameters( int cursor , IFieldSetter stmt , Object[] parms );
   }

   public class DataStoreHelperBase
   {
      public virtual String getDataStoreName( )
      {
         return "Default";
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor , Object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context ;
      IDataStoreHelper helper ;
      ICursor[] cursors ;
      Object[][] buffers ;

      public DataStoreProvider( IGxContext context , IDataStoreHelper helper , Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors( );
      }

      public void execute( int cursor , Object[] parms )
      {
         cursors[cursor].execute( context.GetDataStore( helper.getDataStoreName( )), helper, cursor, parms, buffers[cursor]);
      }

      public void readNext( int cursor )
      {
         cursors[cursor].readNext( helper, cursor, buffers[cursor]);
      }

      public short getStatus( int cursor )
      {
         return cursors[cursor].Status;
      }

      public void close( int cursor )
      {
         cursors[cursor].close( );
      }
   }
}

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      public IGxContext context ;
      protected bool IsMain ;

      public abstract void initialize( );

      public virtual void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections( );
         }
      }
   }
}
