// Stand-in for the generated program's runtime controls (combo boxes, the grid and its rows),
// written from what the page calls: they render plain HTML, or JSON for an Ajax request. Not the
// real runtime.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXCombobox
   {
      private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>( );

      public string Name = "";
      public string WebTags = "";
      public string CurrentValue = "";
      public int Enabled = 1;
      public int BackColor;

      public int ItemCount { get { return items.Count; } }

      // Adding a code that is already in the list replaces its text.
      public void addItem( string value, string text, int order )
      {
         items.RemoveAll( i => StringUtil.StrCmp( i.Key, value ) == 0 );
         items.Add( new KeyValuePair<string, string>( value, text ) );
      }

      // A value that is not in the list gives the first item's value.
      public string getValidValue( string value )
      {
         foreach ( KeyValuePair<string, string> item in items )
         {
            if ( StringUtil.StrCmp( item.Key, value ) == 0 ) return item.Key;
         }
         return items.Count > 0 ? items[0].Key : value;
      }

      public string ToJavascriptSource( )
      {
         List<string> parts = new List<string>( );
         foreach ( KeyValuePair<string, string> item in items ) parts.Add( "[\"" + GXUtil.EncodeJSConstant( item.Key ) + "\",\"" + GXUtil.EncodeJSConstant( item.Value ) + "\"]" );
         return "[" + string.Join( ",", parts ) + "]";
      }

      // A disabled combo offers only its current value, so it still posts it.
      public string ToHtml( string name, string value, int enabled, string tags )
      {
         StringBuilder sb = new StringBuilder( "<select name=\"" + GxWebStd.Enc( name ) + "\" id=\"" + GxWebStd.Enc( name ) + "\" class=\"Attribute\"" + tags + ">" );
         foreach ( KeyValuePair<string, string> item in items )
         {
            bool selected = StringUtil.StrCmp( item.Key, value ) == 0;
            if ( enabled != 0 || selected ) sb.Append( "<option value=\"" + GxWebStd.Enc( item.Key ) + "\"" + ( selected ? " selected" : "" ) + ">" + HttpUtility.HtmlEncode( item.Value ) + "</option>" );
         }
         return sb.Append( "</select>" ).ToString( );
      }
   }

   public class GXWebColumn
   {
   }

   public class GXWebRow
   {
      internal readonly List<KeyValuePair<string, string>> Cells = new List<KeyValuePair<string, string>>( );
      internal readonly List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>>( );
      internal readonly List<KeyValuePair<string, string>> Hidden = new List<KeyValuePair<string, string>>( );

      public static GXWebRow GetNew( GxContext context ) { return new GXWebRow( ); }

      // "edit" properties: name, posted value, shown value, tags, ..., [17] Enabled, [25] length.
      // "combobox" properties: the combo, name, value, ..., [10] Enabled, [21] tags.
      public void AddColumnProperties( string type, int kind, bool ajax, Object[] props )
      {
         if ( type == "combobox" )
         {
            GXCombobox cmb = (GXCombobox)props[0];
            string name = (string)props[1];
            Values.Add( new KeyValuePair<string, string>( name, (string)props[2] ) );
            Cells.Add( new KeyValuePair<string, string>( name, cmb.ToHtml( name, (string)props[2], Convert.ToInt32( props[10] ), " " + (string)props[21] ) ) );
         }
         else
         {
            string name = (string)props[0];
            string shown = (string)props[2];
            string value = shown.Length > 0 ? shown : (string)props[1];
            int enabled = Convert.ToInt32( props[17] );
            int length = Convert.ToInt32( props[25] );
            Values.Add( new KeyValuePair<string, string>( name, value ) );
            Cells.Add( new KeyValuePair<string, string>( name, "<input type=\"text\" name=\"" + GxWebStd.Enc( name ) + "\" id=\"" + GxWebStd.Enc( name ) + "\" value=\"" + GxWebStd.Enc( value ) + "\" size=\"" + Math.Max( 1, Math.Min( length, 20 ) ) + "\" maxlength=\"" + length + "\"" + ( enabled == 0 ? " readonly" : "" ) + " class=\"Attribute\"" + (string)props[3] + "/>" ) );
         }
      }
   }

   // Rows are written as table rows as they are added; in an Ajax request they are kept for the
   // JSON answer.
   public class GXWebGrid
   {
      private readonly GxContext context;
      internal readonly List<GXWebRow> Rows = new List<GXWebRow>( );

      public GXWebGrid( GxContext context ) { this.context = context; }

      public void AddRow( GXWebRow row )
      {
         if ( context.isAjaxRequest( ) )
         {
            Rows.Add( row );
            return;
         }
         StringBuilder sb = new StringBuilder( "<tr>" );
         for ( int i = 0; i < row.Cells.Count; i++ )
         {
            sb.Append( "<td>" ).Append( row.Cells[i].Value );
            if ( i == row.Cells.Count - 1 )
            {
               foreach ( KeyValuePair<string, string> h in row.Hidden ) sb.Append( "<input type=\"hidden\" name=\"" + GxWebStd.Enc( h.Key ) + "\" id=\"" + GxWebStd.Enc( h.Key ) + "\" value=\"" + GxWebStd.Enc( h.Value ) + "\"/>" );
            }
            sb.Append( "</td>" );
         }
         context.WriteHtmlText( sb.Append( "</tr>" ).ToString( ) );
      }
   }
}
