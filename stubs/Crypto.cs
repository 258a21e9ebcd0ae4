// Stand-in for the generated program's runtime encryption: AES with a key derived from the given
// key text, a keyed hash and a short checksum. Not the real runtime.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Web.Configuration;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      // The server key comes from the setting GX_SERVER_KEY of web.config.
      public static string GetServerKey( )
      {
         string key = WebConfigurationManager.AppSettings["GX_SERVER_KEY"];
         if ( string.IsNullOrEmpty( key ) ) throw new InvalidOperationException( "GX_SERVER_KEY is not set" );
         return key;
      }

      public static string CheckSum( string text, int length )
      {
         using ( SHA256 sha = SHA256.Create( ) )
         {
            return BitConverter.ToString( sha.ComputeHash( Encoding.UTF8.GetBytes( text ?? "" ) ) ).Replace( "-", "" ).Substring( 0, length );
         }
      }

      public static string Hash( string value, string key )
      {
         using ( HMACSHA256 hmac = new HMACSHA256( Encoding.UTF8.GetBytes( key ?? "" ) ) )
         {
            return Convert.ToBase64String( hmac.ComputeHash( Encoding.UTF8.GetBytes( value ?? "" ) ) );
         }
      }

      private static Aes Cipher( string key )
      {
         Aes aes = Aes.Create( );
         using ( SHA256 sha = SHA256.Create( ) ) aes.Key = sha.ComputeHash( Encoding.UTF8.GetBytes( key ?? "" ) );
         return aes;
      }

      public static string Encrypt64( string text, string key )
      {
         using ( Aes aes = Cipher( key ) )
         {
            aes.GenerateIV( );
            byte[] plain = Encoding.UTF8.GetBytes( text ?? "" );
            byte[] cipher = aes.CreateEncryptor( ).TransformFinalBlock( plain, 0, plain.Length );
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo( all, 0 );
            cipher.CopyTo( all, aes.IV.Length );
            return Convert.ToBase64String( all );
         }
      }

      // Gives "" when the text was not encrypted with this key.
      public static string Decrypt64( string text, string key )
      {
         try
         {
            byte[] all = Convert.FromBase64String( text ?? "" );
            using ( Aes aes = Cipher( key ) )
            {
               byte[] iv = new byte[16];
               Array.Copy( all, iv, 16 );
               aes.IV = iv;
               return Encoding.UTF8.GetString( aes.CreateDecryptor( ).TransformFinalBlock( all, 16, all.Length - 16 ) );
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }

      public static string UriEncrypt64( string text, string key )
      {
         return Encrypt64( text, key ).TrimEnd( '=' ).Replace( '+', '-' ).Replace( '/', '_' );
      }

      public static string UriDecrypt64( string text, string key )
      {
         string s = ( text ?? "" ).Replace( '-', '+' ).Replace( '_', '/' );
         return Decrypt64( s.PadRight( s.Length + ( 4 - s.Length % 4 ) % 4, '=' ), key );
      }
   }
}
