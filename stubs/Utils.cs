// Stand-in for the generated program's runtime utilities (strings, numbers, logging, HTML
// helpers), written from what the page calls. Not the real runtime.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Http;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string LTrim( string s ) { return ( s ?? "" ).TrimStart( ' ' ); }

      public static string RTrim( string s ) { return ( s ?? "" ).TrimEnd( ' ' ); }

      public static string Trim( string s ) { return ( s ?? "" ).Trim( ' ' ); }

      public static string Upper( string s ) { return ( s ?? "" ).ToUpperInvariant( ); }

      // Character values compare as fixed-length text: trailing blanks do not count.
      public static int StrCmp( string a, string b ) { return string.CompareOrdinal( RTrim( a ), RTrim( b ) ); }

      public static int Len( string s ) { return RTrim( s ).Length; }

      public static string Left( string s, int n ) { s = s ?? ""; return n <= 0 ? "" : s.Substring( 0, Math.Min( n, s.Length ) ); }

      public static string Right( string s, int n ) { s = s ?? ""; return n <= 0 ? "" : s.Substring( Math.Max( 0, s.Length - n ) ); }

      // 1-based start, at most len characters.
      public static string Substring( string s, int start, int len )
      {
         s = s ?? "";
         if ( start < 1 || start > s.Length || len <= 0 ) return "";
         return s.Substring( start - 1, Math.Min( len, s.Length - start + 1 ) );
      }

      public static string PadL( string s, int len, string pad ) { return ( s ?? "" ).PadLeft( len, pad[0] ); }

      // The number with dec decimals, right-aligned in len characters, decimal point decSep and
      // thousands separated by thSep when given.
      public static string NToC( decimal v, int len, int dec, string decSep, string thSep )
      {
         string s = Math.Round( v, dec, MidpointRounding.AwayFromZero ).ToString( ( thSep.Length > 0 ? "#,0" : "0" ) + ( dec > 0 ? "." + new string( '0', dec ) : "" ), CultureInfo.InvariantCulture );
         s = s.Replace( ",", "\u0001" ).Replace( ".", decSep ).Replace( "\u0001", thSep );
         return s.PadLeft( len );
      }

      public static string LTrimStr( decimal v, int len, int dec ) { return LTrim( NToC( v, len, dec, ".", "" ) ); }

      public static string Str( decimal v, int len, int dec ) { return NToC( v, len, dec, ".", "" ); }
   }

   public static class NumberUtil
   {
      public static decimal Val( string s, string decSep )
      {
         s = ( s ?? "" ).Trim( );
         if ( decSep != "." ) s = s.Replace( ".", "" ).Replace( decSep, "." );
         decimal v;
         return decimal.TryParse( s, NumberStyles.Number, CultureInfo.InvariantCulture, out v ) ? v : 0;
      }
   }

   public static class GXUtil
   {
      public static string EncodeJSConstant( string s ) { return HttpUtility.JavaScriptStringEncode( s ?? "" ); }

      public static bool CheckEncryptedHash( string value, string hash, string key )
      {
         return string.Equals( GeneXus.Encryption.Crypto.Hash( value, key ), hash ?? "", StringComparison.Ordinal );
      }

      public static void WriteLog( string msg ) { Console.Error.WriteLine( msg ); }

      public static void WriteLogError( string msg ) { WriteLog( msg ); }

      public static void WriteLogInfo( string msg ) { WriteLog( msg ); }

      public static void WriteLogRaw( string msg, object value ) { WriteLog( msg + value ); }
   }

   public class GXProperties
   {
      private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>( );

      public void Add( string name, string value ) { items.Add( new KeyValuePair<string, string>( name, value ) ); }

      public override string ToString( )
      {
         StringBuilder sb = new StringBuilder( );
         foreach ( KeyValuePair<string, string> item in items ) sb.Append( item.Key ).Append( '=' ).Append( item.Value ).Append( ';' );
         return sb.ToString( );
      }

      public string ToJSonString( )
      {
         List<string> parts = new List<string>( );
         foreach ( KeyValuePair<string, string> item in items ) parts.Add( "\"" + GXUtil.EncodeJSConstant( item.Key ) + "\":\"" + GXUtil.EncodeJSConstant( item.Value ) + "\"" );
         return "{" + string.Join( ",", parts ) + "}";
      }
   }

   // HTML helpers: controls are written as plain HTML under their internal names.
   public static class GxWebStd
   {
      public static string Enc( string s ) { return HttpUtility.HtmlAttributeEncode( s ?? "" ); }

      public static void gx_hidden_field( GxContext context, string name, string value )
      {
         if ( context.httpAjaxContext.AddHidden( name, value ) ) return;
         context.WriteHtmlText( "<input type=\"hidden\" name=\"" + Enc( name ) + "\" id=\"" + Enc( name ) + "\" value=\"" + Enc( value ) + "\"/>" );
      }

      public static void set_html_headers( GxContext context, int cache, string a, string b )
      {
         context.HttpContext.Response.ContentType = "application/json";
      }

      public static void gx_html_headers( GxContext context, int cache, string a, string b, object meta, object metaEquiv, bool spa )
      {
         context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
         context.WriteHtmlTextNl( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/>" );
      }

      public static void gx_msg_list( GxContext context ) { context.WriteHtmlText( context.GX_msglist.ToHtml( ) ); }

      public static void ClassAttribute( GxContext context, string cls ) { context.WriteHtmlText( " class=\"" + Enc( cls ) + "\"" ); }

      public static void gx_label_ctrl( GxContext context, string name, string caption, int visible )
      {
         if ( visible != 0 ) context.WriteHtmlText( "<span id=\"" + Enc( name ) + "\" class=\"TextBlock\">" + HttpUtility.HtmlEncode( caption ) + "</span>" );
      }

      // A disabled edit is a read-only input that still posts its value.
      public static void gx_single_line_edit( GxContext context, string name, string value, int length, int enabled, string tags )
      {
         context.WriteHtmlText( "<input type=\"text\" name=\"" + Enc( name ) + "\" id=\"" + Enc( name ) + "\" value=\"" + Enc( value ) + "\" size=\"" + Math.Max( 1, Math.Min( length, 40 ) ) + "\" maxlength=\"" + length + "\"" + ( enabled == 0 ? " readonly" : "" ) + " class=\"Attribute\"" + tags + "/>" );
      }

      // Buttons post the form with their event name, so the page works without script.
      public static void gx_button_ctrl( GxContext context, string name, string caption, string evt, int visible, int enabled )
      {
         if ( visible != 0 ) context.WriteHtmlText( "<button type=\"submit\" id=\"" + Enc( name ) + "\" name=\"_EventName\" value=\"" + Enc( evt ) + "\" class=\"BtnEnter\"" + ( enabled == 0 ? " disabled" : "" ) + ">" + HttpUtility.HtmlEncode( caption ) + "</button>" );
      }

      public static void gx_combobox_ctrl1( GxContext context, GeneXus.WebControls.GXCombobox cmb, string name, string value, int enabled, string tags )
      {
         context.WriteHtmlText( cmb.ToHtml( name, value, enabled, tags ) );
      }
   }
}
