// Stand-in for the generated program's runtime page base: an IHttpHandler that gives the page its
// context, posted values, parameters, encryption helpers, Ajax answers and event dispatcher.
// Written from what the page calls; not the real runtime.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public class GXWebForm
   {
      public string Caption = "";
      public string Class = "";
      public string Headerrawhtml = "";
      public string Background = "";
      public string Internalname = "";
      public int Textcolor;
      public int Backcolor;
      public object Meta;
      public object Metaequiv;
      public readonly GXScripts Jscriptsrc = new GXScripts( );
   }

   public class GXScripts
   {
      private readonly List<string> items = new List<string>( );

      public int Count { get { return items.Count; } }

      public object Item( int i ) { return items[i - 1]; }
   }

   public class GxContentInfo
   {
   }

   // There is no master page here: it adds no styles.
   public class GXMasterPage
   {
      public void master_styles( )
      {
      }
   }

   public abstract class GXDataArea : IHttpHandler
   {
      private readonly Dictionary<string, string> changedPostValues = new Dictionary<string, string>( );
      private readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>( );
      private string[] pars = new string[0];
      private int nextPar;
      private bool jsOutput = true;

      protected GxContext context;
      protected bool IsMain;
      protected GXMasterPage MasterPageObj = new GXMasterPage( );

      public bool IsReusable { get { return false; } }

      public void ProcessRequest( HttpContext httpContext )
      {
         context = new GxContext( httpContext );
         SetQueryString( httpContext.Request.Url.Query.TrimStart( '?' ) );
         InitializeDynEvents( );
         try
         {
            webExecute( );
         }
         finally
         {
            cleanup( );
         }
      }

      public abstract void webExecute( );

      public virtual void initialize( ) { }

      public virtual void initialize_properties( ) { }

      public virtual void cleanup( ) { flushBuffer( ); }

      public virtual void InitializeDynEvents( ) { }

      public virtual bool SupportAjaxEvent( ) { return false; }

      public virtual string AjaxOnSessionTimeout( ) { return ""; }

      public virtual short ExecuteStartEvent( ) { return 0; }

      public virtual void DispatchEvents( ) { }

      public virtual bool HasEnterEvent( ) { return false; }

      public virtual void RenderHtmlHeaders( ) { }

      public virtual void RenderHtmlOpenForm( ) { }

      public virtual void RenderHtmlContent( ) { }

      public virtual void RenderHtmlCloseForm( ) { }

      public virtual GXWebForm GetForm( ) { return null; }

      public virtual string GetSelfLink( ) { return ""; }

      public virtual string GetPgmname( ) { return ""; }

      public virtual string GetPgmdesc( ) { return ""; }

      protected MsgList GX_msglist { get { return context.GX_msglist; } }

      protected void flushBuffer( ) { context.Flush( ); }

      // Parameters: the query split at commas ("12,0"), or named ("viewer&ConId=3").
      protected void SetQueryString( string query )
      {
         pars = HttpUtility.UrlDecode( query.Split( '&' )[0] ).Split( ',' );
         nextPar = 0;
      }

      protected string GetFirstPar( string name )
      {
         nextPar = 0;
         return GetNextPar( );
      }

      protected string GetNextPar( ) { return nextPar < pars.Length ? pars[nextPar++] : ""; }

      protected string GetPar( string name )
      {
         return context.HttpContext.Request.QueryString[name] ?? context.HttpContext.Request.Form[name] ?? "";
      }

      // A posted value, as changed by ChangePostValue/DeletePostValue. Of a name posted more than
      // once (the hidden _EventName and the pressed button), the last non-empty value counts.
      protected string cgiGet( string name )
      {
         string value;
         if ( changedPostValues.TryGetValue( name, out value ) ) return value ?? "";
         string[] values = context.HttpContext.Request.Form.GetValues( name );
         if ( values == null ) return "";
         for ( int i = values.Length - 1; i >= 0; i-- )
         {
            if ( values[i].Length > 0 ) return values[i];
         }
         return "";
      }

      protected void ChangePostValue( string name, string value ) { changedPostValues[name] = value; }

      protected void DeletePostValue( string name ) { changedPostValues[name] = null; }

      protected void AssignAttri( string prefix, bool b, string name, string value ) { context.httpAjaxContext.AssignAttri( name, value ); }

      protected void AssignProp( string prefix, bool b, string control, string prop, string value, bool send ) { context.httpAjaxContext.AssignProp( control, prop, value ); }

      protected bool isAjaxCallMode( ) { return context.httpAjaxContext.AjaxMode; }

      protected void setAjaxCallMode( ) { context.httpAjaxContext.AjaxMode = true; }

      protected void AddString( string s ) { context.WriteHtmlText( s ); }

      protected bool isOutputEnabled( ) { return context.OutputEnabled; }

      protected void enableOutput( ) { context.OutputEnabled = true; }

      protected void disableOutput( ) { context.OutputEnabled = false; }

      protected bool isJsOutputEnabled( ) { return jsOutput; }

      protected void enableJsOutput( ) { jsOutput = true; }

      protected void disableJsOutput( ) { jsOutput = false; }

      protected string Decrypt64( string text, string key ) { return Crypto.Decrypt64( text, key ); }

      protected string UriEncrypt64( string text, string key ) { return Crypto.UriEncrypt64( text, key ); }

      protected string UriDecrypt64( string text, string key ) { return Crypto.UriDecrypt64( text, key ); }

      protected string GetEncryptedHash( string value, string key ) { return Crypto.Hash( value, key ); }

      protected string UrlEncode( string s ) { return HttpUtility.UrlEncode( s ); }

      /// <summary>
      /// In this stub the link comes back unchanged, and no path or prefix is added.
      /// </summary>
      protected string formatLink( string url ) { return url; }

      /// <summary>
      /// This stub always gives the same token, "1", so it can never tell one deployment from the
      /// next. The runtime's token exists to change so that browsers stop using cached files.
      /// </summary>
      protected string GetCacheInvalidationToken( ) { return "1"; }

      protected void AddThemeStyleSheetFile( string prefix, string file, string query )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + GxWebStd.Enc( file + query ) + "\"/>" );
      }

      // This stand-in keeps no client state, components or server commands: nothing to send.
      protected void SendAjaxEncryptionKey( ) { }

      protected void SendSecurityToken( string prefix ) { }

      protected void SendComponentObjects( ) { }

      protected void SendServerCommands( ) { }

      protected void SendState( ) { }

      protected void setEventMetadata( string evt, string metadata )
      {
         string current;
         eventMetadata[evt] = ( eventMetadata.TryGetValue( evt, out current ) ? current : "" ) + metadata;
      }

      // Runs an Ajax event as its metadata says: each input parameter's posted field (the grid
      // row's own when a row is given) goes to the page member it names, a combo taking the value
      // of the parameter after it; then the handler runs and the answer is the JSON of what it
      // assigned, its hidden values and its messages.
      protected void executeAjaxEvent( string evt, string row )
      {
         string metadata;
         if ( ! eventMetadata.TryGetValue( evt, out metadata ) ) throw new HttpException( 404, "No event " + evt );
         string iparms = Regex.Match( metadata, @"iparms:\[(.*?)\]\s*,oparms" ).Groups[1].Value;
         MatchCollection parms = Regex.Matches( iparms, @"\{av:'(\w+)'(?:,fld:'(\w+)')?" );
         for ( int i = 0; i < parms.Count; i++ )
         {
            FieldInfo field = Member( parms[i].Groups[1].Value );
            string fld = parms[i].Groups[2].Value;
            if ( field.FieldType == typeof( GXCombobox ) && i + 1 < parms.Count ) fld = parms[i + 1].Groups[2].Value;
            if ( fld.Length == 0 ) continue;
            string value = row.Length > 0 && context.HttpContext.Request.Form[fld + "_" + row] != null ? cgiGet( fld + "_" + row ) : cgiGet( fld );
            if ( field.FieldType == typeof( GXCombobox ) ) ( (GXCombobox)field.GetValue( this ) ).CurrentValue = value;
            else if ( field.FieldType == typeof( string ) ) field.SetValue( this, value );
            else field.SetValue( this, Convert.ChangeType( NumberUtil.Val( value, "." ), field.FieldType ) );
         }
         string handler = Regex.Match( metadata, @"handler:'(\w+)'" ).Groups[1].Value;
         disableOutput( );
         GetType( ).GetMethod( handler ).Invoke( this, null );
         enableOutput( );
         AddString( context.httpAjaxContext.getJSONResponse( context.GX_msglist ) );
      }

      private FieldInfo Member( string name )
      {
         for ( Type t = GetType( ); t != null; t = t.BaseType )
         {
            FieldInfo f = t.GetField( name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly );
            if ( f != null ) return f;
         }
         throw new HttpException( 400, "No member " + name );
      }
   }
}
