// Stands in for the generated program's data-access runtime: a small implementation on Npgsql
// that runs the statements of a program's helper class (its cursors, by slot number) against
// PostgreSQL, inside the request's transaction, begun again after each commit or rollback.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void execute( int cursor) ;

      void execute( int cursor ,
                    Object[] parms ) ;

      void readNext( int cursor) ;

      short getStatus( int cursor) ;

      void close( int cursor) ;

   }

   public interface IGxDataStore
   {
      SmartCacheProvider SmartCacheProvider { get; }
   }

   /// <summary>
   /// There is no query cache here: nothing is kept between statements, so marking a table as
   /// updated has nothing to invalidate.
   /// </summary>
   public class SmartCacheProvider
   {
      public void SetUpdated( string table )
      {
      }

   }

   /// <summary>
   /// One database connection of a request. The connection is opened on first use and a
   /// transaction is begun with it; every statement runs inside that transaction until Commit or
   /// Rollback ends it, and the next statement begins a new one.
   /// </summary>
   public class GxDataStore : IGxDataStore
   {
      public GxDataStore( string connectionString )
      {
         this.connectionString = connectionString ;
      }

      public SmartCacheProvider SmartCacheProvider
      {
         get {
            return smartCacheProvider ;
         }

      }

      internal NpgsqlConnection Connection
      {
         get {
            if ( ( connection != null ) && ( connection.State != System.Data.ConnectionState.Open ) )
            {
               transaction = null;
               connection.Dispose();
               connection = null;
            }
            if ( connection == null )
            {
               connection = new NpgsqlConnection( connectionString);
               connection.Open();
            }
            return connection ;
         }

      }

      /// <summary>
      /// A command on the request's connection, in its transaction (begun here when none is open).
      /// </summary>
      internal NpgsqlCommand CreateCommand( string sql )
      {
         NpgsqlConnection cn = Connection ;
         if ( transaction == null )
         {
            transaction = cn.BeginTransaction();
         }
         return new NpgsqlCommand( sql, cn, transaction) ;
      }

      public void Commit( ) { EndTransaction( true ); }

      public void Rollback( ) { EndTransaction( false ); }

      private void EndTransaction( bool commit )
      {
         if ( transaction != null )
         {
            NpgsqlTransaction tr = transaction ;
            transaction = null;
            try
            {
               if ( commit ) tr.Commit(); else tr.Rollback();
            }
            finally
            {
               tr.Dispose();
            }
         }
      }

      /// <summary>
      /// Rolls back what is still open and closes the connection (back to Npgsql's pool).
      /// </summary>
      public void Close( )
      {
         try
         {
            if ( ( connection != null ) && ( connection.State == System.Data.ConnectionState.Open ) )
            {
               Rollback( ) ;
            }
         }
         finally
         {
            transaction = null;
            if ( connection != null )
            {
               connection.Dispose();
               connection = null;
            }
         }
      }

      private string connectionString ;
      private NpgsqlConnection connection ;
      private NpgsqlTransaction transaction ;
      private SmartCacheProvider smartCacheProvider = new SmartCacheProvider() ;
   }

   /// <summary>
   /// One statement of a helper: its name (for messages) and its SQL. The parameters are the
   /// @Names of the SQL, in the order they first appear; callers pass their values in that order.
   /// A statement that returns columns is a query; any other is a write.
   /// </summary>
   public class Cursor
   {
      public Cursor( string name ,
                     string sql )
      {
         this.name = name ;
         this.sql = sql ;
         List<string> names = new List<string>() ;
         foreach ( Match m in Regex.Matches( sql, "@([A-Za-z0-9_]+)") )
         {
            if ( ! names.Contains( m.Groups[1].Value) )
            {
               names.Add( m.Groups[1].Value);
            }
         }
         parmNames = names.ToArray();
      }

      internal string name ;
      internal string sql ;
      internal string[] parmNames ;
   }

   /// <summary>
   /// A program's statements: getCursors gives them in slot order, the slot being the number the
   /// program passes to execute. A helper without statements gives an empty array.
   /// </summary>
   public abstract class DataStoreHelperBase
   {
      public abstract Cursor[] getCursors( ) ;

   }

   /// <summary>
   /// Runs the helper's statement N with the values a caller passes, where a nullable parameter
   /// comes as its bool null flag followed by its value. A query reads all its rows at once (so
   /// several cursors can be open on the one connection), is positioned on the first and copies
   /// it into the Nth buffer list: one one-element array per column, in the query's column order,
   /// a bool[] after a value buffer receiving that column's null flag. Each statement runs under
   /// a savepoint, so an error it raises does not abort the request's transaction.
   /// Status: 0 a row / done, 101 no (more) rows, 1 duplicate key, 103 row locked.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      public DataStoreProvider( GeneXus.Http.GxContext context ,
                                DataStoreHelperBase helper ,
                                Object[][] buffers )
      {
         this.context = context ;
         this.cursors = helper.getCursors( ) ;
         this.buffers = buffers ;
         rows = new List<Object[]>[cursors.Length] ;
         position = new int[cursors.Length] ;
         status = new short[cursors.Length] ;
         for ( int i = 0 ; i < status.Length ; i++ )
         {
            status[i] = NotFound;
         }
      }

      public void execute( int cursor )
      {
         execute( cursor, new Object[] {}) ;
      }

      public void execute( int cursor ,
                           Object[] parms )
      {
         Cursor stmt = cursors[cursor] ;
         rows[cursor] = null;
         position[cursor] = 0;
         status[cursor] = NotFound;
         GxDataStore store = (GxDataStore)(context.GetDataStore( "Default")) ;
         using ( NpgsqlCommand cmd = store.CreateCommand( stmt.sql) )
         {
            AddParms( stmt, cmd, parms) ;
            Run( store, "SAVEPOINT gx_stmt") ;
            List<Object[]> result = null ;
            try
            {
               using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
               {
                  if ( reader.FieldCount > 0 )
                  {
                     CheckColumns( cursor, reader.FieldCount) ;
                     result = new List<Object[]>() ;
                     while ( reader.Read() )
                     {
                        Object[] row = new Object[reader.FieldCount] ;
                        reader.GetValues( row);
                        result.Add( row);
                     }
                  }
               }
            }
            catch ( PostgresException e )
            {
               Run( store, "ROLLBACK TO SAVEPOINT gx_stmt") ;
               Run( store, "RELEASE SAVEPOINT gx_stmt") ;
               if ( String.CompareOrdinal( e.SqlState, "23505") == 0 )
               {
                  status[cursor] = DuplicateKey;
               }
               else if ( String.CompareOrdinal( e.SqlState, "55P03") == 0 )
               {
                  status[cursor] = Locked;
               }
               else
               {
                  throw new InvalidOperationException( stmt.name + ": " + e.Message, e) ;
               }
               return  ;
            }
            Run( store, "RELEASE SAVEPOINT gx_stmt") ;
            if ( result == null )
            {
               status[cursor] = Done;
            }
            else
            {
               rows[cursor] = result;
               Position( cursor) ;
            }
         }
      }

      public void readNext( int cursor )
      {
         if ( rows[cursor] == null )
         {
            status[cursor] = NotFound;
            return  ;
         }
         position[cursor] = position[cursor] + 1;
         Position( cursor) ;
      }

      public short getStatus( int cursor )
      {
         return status[cursor] ;
      }

      /// <summary>
      /// Drops the slot's rows; its status stays readable (callers test an insert's status after
      /// closing it).
      /// </summary>
      public void close( int cursor )
      {
         rows[cursor] = null;
         position[cursor] = 0;
      }

      /// <summary>
      /// Copies the current row into the slot's buffers, or, past the last row, clears them (0,
      /// "" or DateTime.MinValue, null flags set) and sets status 101.
      /// </summary>
      private void Position( int cursor )
      {
         List<Object[]> result = rows[cursor] ;
         Object[] row = null ;
         if ( position[cursor] < result.Count )
         {
            row = result[position[cursor]];
            status[cursor] = Done;
         }
         else
         {
            status[cursor] = NotFound;
         }
         Object[] list = ( cursor < buffers.Length ) ? buffers[cursor] : new Object[] {} ;
         int column = -1 ;
         for ( int i = 0 ; i < list.Length ; i++ )
         {
            if ( ( list[i] is bool[] ) && ( column >= 0 ) )
            {
               ((bool[])list[i])[0] = ( ( row == null ) || ( row[column] is DBNull ) );
               continue;
            }
            column = column + 1;
            Object value = ( ( row == null ) || ( row[column] is DBNull ) ) ? null : row[column] ;
            if ( list[i] is short[] )
            {
               ((short[])list[i])[0] = ( value == null ) ? (short)0 : Convert.ToInt16( value);
            }
            else if ( list[i] is int[] )
            {
               ((int[])list[i])[0] = ( value == null ) ? 0 : Convert.ToInt32( value);
            }
            else if ( list[i] is decimal[] )
            {
               ((decimal[])list[i])[0] = ( value == null ) ? 0 : Convert.ToDecimal( value);
            }
            else if ( list[i] is string[] )
            {
               ((string[])list[i])[0] = ( value == null ) ? "" : Convert.ToString( value).TrimEnd( ' ');
            }
            else if ( list[i] is DateTime[] )
            {
               ((DateTime[])list[i])[0] = ( value == null ) ? DateTime.MinValue : Convert.ToDateTime( value);
            }
            else
            {
               throw new NotSupportedException( cursors[cursor].name + ": buffer " + i + " is a " + list[i].GetType().Name) ;
            }
         }
      }

      private void CheckColumns( int cursor ,
                                 int fieldCount )
      {
         Object[] list = ( cursor < buffers.Length ) ? buffers[cursor] : new Object[] {} ;
         int columns = 0 ;
         for ( int i = 0 ; i < list.Length ; i++ )
         {
            if ( ! ( ( list[i] is bool[] ) && ( i > 0 ) ) )
            {
               columns = columns + 1;
            }
         }
         if ( columns != fieldCount )
         {
            throw new InvalidOperationException( cursors[cursor].name + ": the query returns " + fieldCount + " columns but slot " + cursor + " has " + columns + " buffers") ;
         }
      }

      /// <summary>
      /// Binds the caller's values to the statement's @Names in order: a bool is the null flag of
      /// the value that follows it.
      /// </summary>
      private void AddParms( Cursor stmt ,
                             NpgsqlCommand cmd ,
                             Object[] parms )
      {
         int i = 0 ;
         foreach ( string name in stmt.parmNames )
         {
            bool isNull = false ;
            if ( ( i < parms.Length ) && ( parms[i] is bool ) )
            {
               isNull = (bool)(parms[i]);
               i = i + 1;
            }
            if ( i >= parms.Length )
            {
               break;
            }
            Object value = parms[i] ;
            i = i + 1;
            NpgsqlParameter parm = new NpgsqlParameter( name, DbType( stmt, value)) ;
            parm.Value = ( isNull || ( value == null ) ) ? DBNull.Value : value;
            cmd.Parameters.Add( parm);
         }
         if ( ( i != parms.Length ) || ( cmd.Parameters.Count != stmt.parmNames.Length ) )
         {
            throw new ArgumentException( stmt.name + ": takes " + stmt.parmNames.Length + " parameters (" + String.Join( ", ", stmt.parmNames) + "), got " + parms.Length + " values and flags") ;
         }
      }

      private static NpgsqlDbType DbType( Cursor stmt ,
                                          Object value )
      {
         if ( value is short )
         {
            return NpgsqlDbType.Smallint ;
         }
         if ( value is decimal )
         {
            return NpgsqlDbType.Numeric ;
         }
         if ( ( value is string ) || ( value == null ) )
         {
            return NpgsqlDbType.Varchar ;
         }
         throw new NotSupportedException( stmt.name + ": a parameter of type " + value.GetType().Name) ;
      }

      private static void Run( GxDataStore store ,
                               string sql )
      {
         using ( NpgsqlCommand cmd = store.CreateCommand( sql) )
         {
            cmd.ExecuteNonQuery();
         }
      }

      private const short Done = 0 ;
      private const short DuplicateKey = 1 ;
      private const short NotFound = 101 ;
      private const short Locked = 103 ;
      private GeneXus.Http.GxContext context ;
      private Cursor[] cursors ;
      private Object[][] buffers ;
      private List<Object[]>[] rows ;
      private int[] position ;
      private short[] status ;
   }

}
