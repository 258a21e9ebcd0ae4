// Stand-in for the generated program's runtime request context: request values, cookies and
// session key, HTML output, messages, the local number formats and the Ajax answer, handing on to
// System.Web; and the data store of the request. Not the real runtime.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public class GxContext
   {
      private readonly StringBuilder output = new StringBuilder( );
      private GxDataStore dataStore;
      private string newSessionCookie;

      public GxContext( HttpContext httpContext )
      {
         HttpContext = httpContext;
         localUtil = new LocalUtil( );
         GX_msglist = new MsgList( );
         httpAjaxContext = new HttpAjaxContext( );
      }

      public HttpContext HttpContext { get; private set; }
      public LocalUtil localUtil { get; private set; }
      public MsgList GX_msglist { get; private set; }
      public HttpAjaxContext httpAjaxContext { get; private set; }
      public bool OutputEnabled = true;
      public int wbHandled;
      public int wbGlbDoneStart;
      public int nUserReturn;
      public string wjLoc = "";

      public string GetRequestMethod( ) { return HttpContext.Request.HttpMethod; }

      public bool isAjaxRequest( ) { return httpAjaxContext.AjaxMode; }

      /// <summary>
      /// This stub never reports an SPA request. The runtime decides that from the request.
      /// </summary>
      public bool isSpaRequest( ) { return false; }

      // The session key travels in the GX_SESSION_ID cookie, encrypted with the server key; a
      // request without it gets a new one.
      public string GetCookie( string name )
      {
         HttpCookie cookie = HttpContext.Request.Cookies[name];
         if ( cookie != null && cookie.Value.Length > 0 ) return cookie.Value;
         if ( name != "GX_SESSION_ID" ) return "";
         if ( newSessionCookie == null )
         {
            newSessionCookie = Crypto.Encrypt64( Guid.NewGuid( ).ToString( "N" ), Crypto.GetServerKey( ) );
            HttpContext.Response.Cookies.Add( new HttpCookie( name, newSessionCookie ) { HttpOnly = true } );
         }
         return newSessionCookie;
      }

      /// <summary>
      /// This stub ignores the language and takes every text from the single Spanish table. The
      /// runtime picks the text for the language it is given.
      /// </summary>
      public string GetMessage( string id, string lang ) { return Messages.Get( id, new Object[0] ); }

      public string GetMessage( string id, Object[] args ) { return Messages.Get( id, args ); }

      public void WriteHtmlText( string s ) { if ( OutputEnabled ) output.Append( s ); }

      public void WriteHtmlTextNl( string s ) { WriteHtmlText( s + "\n" ); }

      public void SendWebValue( string s ) { WriteHtmlText( HttpUtility.HtmlEncode( s ) ); }

      /// <summary>
      /// This stub writes one newline whatever n is, while the runtime's skipLines writes n of
      /// them.
      /// </summary>
      public void skipLines( int n ) { WriteHtmlText( "\n" ); }

      public void CloseHtmlHeader( ) { WriteHtmlTextNl( "</head>" ); }

      public void AddJavascriptSource( string file, string query, bool a, bool b )
      {
         WriteHtmlTextNl( "<script src=\"" + GxWebStd.Enc( file + query ) + "\"></script>" );
      }

      public string GetBuildNumber( int n ) { return n.ToString( ); }

      /// <summary>
      /// This stub gives a fixed browser type and an empty version for every request. The runtime
      /// works them out from the request's user agent.
      /// </summary>
      public int GetBrowserType( ) { return 0; }

      public string GetBrowserVersion( ) { return ""; }

      public string BuildHTMLColor( int color ) { return "#" + color.ToString( "X6" ); }

      public string convertURL( string url ) { return url; }

      private string theme = "";

      public void SetDefaultTheme( string name ) { theme = name; }

      public string GetTheme( ) { return theme; }

      // Sends what was written so far and empties the buffer.
      public void Flush( )
      {
         HttpContext.Response.Write( output.ToString( ) );
         output.Clear( );
      }

      public IGxDataStore GetDataStore( string name )
      {
         if ( dataStore == null ) dataStore = new GxDataStore( WebConfigurationManager.ConnectionStrings[name].ConnectionString );
         return dataStore;
      }

      public void CommitDataStores( string pgm, IDataStoreProvider provider ) { if ( dataStore != null ) dataStore.Commit( ); }

      public void RollbackDataStores( string pgm, IDataStoreProvider provider ) { if ( dataStore != null ) dataStore.Rollback( ); }

      public void CloseConnections( ) { if ( dataStore != null ) dataStore.Close( ); }
   }

   // Numbers in the local format: "," for decimals and "." between thousands.
   public class LocalUtil
   {
      public decimal CToN( string s, string decSep, string thSep )
      {
         s = ( s ?? "" ).Trim( );
         if ( thSep.Length > 0 ) s = s.Replace( thSep, "" );
         decimal v;
         return decimal.TryParse( s.Replace( decSep, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out v ) ? v : 0;
      }

      // A picture of 9 (digit), Z (digit or blank), "," (thousands) and "." (decimal point); "@!"
      // upper-cases text.
      public string Format( decimal v, string picture )
      {
         int point = picture.IndexOf( '.' );
         string intPart = point < 0 ? picture : picture.Substring( 0, point );
         int dec = point < 0 ? 0 : picture.Length - point - 1;
         string s = StringUtil.NToC( Math.Abs( v ), 1, dec, ",", intPart.Contains( "," ) ? "." : "" ).Trim( );
         int zeros = intPart.Replace( ",", "" ).Replace( "Z", "" ).Length;
         string digits = point < 0 ? s : s.Substring( 0, s.Length - dec - 1 );
         if ( digits.Replace( ".", "" ).Length < zeros ) s = new string( '0', zeros - digits.Replace( ".", "" ).Length ) + s;
         return ( ( v < 0 ? "-" : "" ) + s ).PadLeft( picture.Length );
      }

      public string Format( string s, string picture )
      {
         return picture == "@!" ? StringUtil.Upper( s ) : s ?? "";
      }
   }

   public class MsgList
   {
      public class Item
      {
         public string Id, Text, Att;
         public int Type;
      }

      public readonly List<Item> Items = new List<Item>( );
      public int DisplayMode;

      public void addItem( string text, int type, string att ) { addItem( text, "", type, att ); }

      public void addItem( string text, int type, string att, bool gxOnly ) { addItem( text, "", type, att ); }

      public void addItem( string text, string id, int type, string att, bool gxOnly ) { addItem( text, id, type, att ); }

      public void addItem( string text, string id, int type, string att )
      {
         Items.Add( new Item { Text = text, Id = id ?? "", Type = type, Att = att ?? "" } );
      }

      public string ToHtml( )
      {
         StringBuilder sb = new StringBuilder( "<div id=\"gxErrorViewer\" class=\"ErrorViewer\">" );
         foreach ( Item item in Items ) sb.Append( "<span class=\"" + ( item.Type == 1 ? "gx-error-message" : "gx-info-message" ) + "\" data-att=\"" + GxWebStd.Enc( item.Att ) + "\">" + HttpUtility.HtmlEncode( item.Text ) + "</span><br/>" );
         return sb.Append( "</div>" ).ToString( );
      }

      public string ToJson( )
      {
         List<string> parts = new List<string>( );
         foreach ( Item item in Items ) parts.Add( "{\"id\":\"" + GXUtil.EncodeJSConstant( item.Id ) + "\",\"text\":\"" + GXUtil.EncodeJSConstant( item.Text ) + "\",\"type\":" + item.Type + ",\"att\":\"" + GXUtil.EncodeJSConstant( item.Att ) + "\"}" );
         return "[" + string.Join( ",", parts ) + "]";
      }
   }

   // Gathers what an Ajax request answers: assigned values, control properties, hidden values and
   // grid rows.
   public class HttpAjaxContext
   {
      public bool AjaxMode;
      private GXWebRow sendingRow;
      private readonly Dictionary<string, string> values = new Dictionary<string, string>( );
      private readonly Dictionary<string, string> props = new Dictionary<string, string>( );
      private readonly Dictionary<string, string> hidden = new Dictionary<string, string>( );

      public void ajax_sending_grid_row( GXWebRow row ) { sendingRow = row; }

      // True when the value was taken: by the row being sent, or by the Ajax answer.
      public bool AddHidden( string name, string value )
      {
         if ( sendingRow != null ) sendingRow.Hidden.Add( new KeyValuePair<string, string>( name, value ) );
         else if ( AjaxMode ) hidden[name] = value;
         return sendingRow != null || AjaxMode;
      }

      public void AssignAttri( string name, string value ) { if ( AjaxMode ) values[name] = value; }

      public void AssignProp( string control, string prop, string value ) { if ( AjaxMode ) props[control + "." + prop] = value; }

      private static string Json( Dictionary<string, string> d )
      {
         List<string> parts = new List<string>( );
         foreach ( KeyValuePair<string, string> kv in d ) parts.Add( "\"" + GXUtil.EncodeJSConstant( kv.Key ) + "\":\"" + GXUtil.EncodeJSConstant( kv.Value ) + "\"" );
         return "{" + string.Join( ",", parts ) + "}";
      }

      private static string Json( List<KeyValuePair<string, string>> l )
      {
         Dictionary<string, string> d = new Dictionary<string, string>( );
         foreach ( KeyValuePair<string, string> kv in l ) d[kv.Key] = kv.Value;
         return Json( d );
      }

      public string getJSONResponse( MsgList messages )
      {
         return "{\"values\":" + Json( values ) + ",\"props\":" + Json( props ) + ",\"hidden\":" + Json( hidden ) + ",\"messages\":" + messages.ToJson( ) + "}";
      }

      public string getJSONContainerResponse( GXWebGrid grid )
      {
         List<string> rows = new List<string>( );
         foreach ( GXWebRow row in grid.Rows ) rows.Add( "{\"values\":" + Json( row.Values ) + ",\"hidden\":" + Json( row.Hidden ) + "}" );
         return "{\"rows\":[" + string.Join( ",", rows ) + "]}";
      }
   }

   // The texts of the messages the page asks for, in Spanish.
   public static class Messages
   {
      private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
      {
         { "GXM_badnum", "Número no válido" },
         { "GXM_noupdate", "Registro ya existe" },
         { "GXM_waschg", "El registro de {0} fue modificado por otro usuario" },
         { "GXM_lock", "El registro de {0} está bloqueado por otro usuario" },
         { "GXM_recdeleted", "El registro fue eliminado por otro usuario" },
         { "GXM_getbeforeupd", "Debe obtener el registro antes de modificarlo" },
         { "GXM_getbeforedlt", "Debe obtener el registro antes de eliminarlo" },
         { "GXM_keynfound", "No existe el registro" },
         { "GXM_norectobrow", "No hay más registros" },
         { "GXM_confdelete", "Confirme la eliminación de los datos" },
         { "GXM_mustconfirm", "Confirme los datos" },
         { "GXM_unexp", "Error inesperado" },
         { "GXM_sucadded", "Datos agregados" },
         { "GXM_sucupdated", "Datos actualizados" },
         { "GXM_sucdeleted", "Datos eliminados" },
         { "GXM_del", "No se puede eliminar: hay registros de {0} que lo usan" },
      };

      public static string Get( string id, Object[] args )
      {
         string text;
         return texts.TryGetValue( id, out text ) ? string.Format( text, args ) : id;
      }
   }
}
