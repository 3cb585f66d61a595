/* Stand-in for the GeneXus .NET runtime (GxClasses): string, number and date functions,
   database file paths and the symmetric encryption of keys and parameters. */
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace GeneXus.Utils
{
   public class StringUtil
   {
      public static int StrCmp( String left , String right )
      {
         return String.CompareOrdinal( RTrim( left), RTrim( right));
      }

      public static String LTrim( String value )
      {
         return ( value ?? "").TrimStart( ' ');
      }

      public static String RTrim( String value )
      {
         return ( value ?? "").TrimEnd( ' ');
      }

      public static String Trim( String value )
      {
         return ( value ?? "").Trim( ' ');
      }

      public static int Len( String value )
      {
         return ( value ?? "").Length;
      }

      public static String Left( String value , int length )
      {
         return value.Substring( 0, Math.Max( 0, Math.Min( length, value.Length)));
      }

      public static String Right( String value , int length )
      {
         length = Math.Max( 0, Math.Min( length, value.Length));
         return value.Substring( value.Length - length);
      }

      public static String PadL( String value , int length , String fill )
      {
         return value.PadLeft( length, fill[0]);
      }

      public static String StringReplace( String value , String from , String to )
      {
         return ( value ?? "").Replace( from, to);
      }

      public static String NewLine( )
      {
         return "\r\n";
      }

      /* The number right-aligned in a field of the given length; asterisks when it does not fit. */
      public static String Str( decimal value , int length , int decimals )
      {
         return NToC( value, length, decimals, ".", "");
      }

      public static String NToC( decimal value , int length , int decimals , String decimalSeparator , String thousandSeparator )
      {
         NumberFormatInfo format = new NumberFormatInfo( );
         format.NumberDecimalSeparator = decimalSeparator;
         format.NumberGroupSeparator = thousandSeparator;
         format.NegativeSign = "-";
         String text = Math.Round( value, decimals, MidpointRounding.AwayFromZero).ToString( ( thousandSeparator.Length > 0 ? "N" : "F") + decimals, format);
         return text.Length > length ? new String( '*', length) : text.PadLeft( length);
      }
   }

   public class NumberUtil
   {
      static readonly Regex number = new Regex( @"^\s*[-+]?\d*(\.\d*)?");

      /* The number at the start of the text, as GeneXus Val reads it; 0 when there is none. */
      public static decimal Val( String text , String decimalPoint )
      {
         String value = number.Match( ( text ?? "").Replace( decimalPoint, ".")).Value.Trim( );
         decimal result;
         decimal.TryParse( value, NumberStyles.Float, CultureInfo.InvariantCulture, out result);
         return result;
      }
   }

   public class DateTimeUtil
   {
      public static String FormatDateParm( DateTime date )
      {
         return date == DateTime.MinValue ? "00000000" : date.ToString( "yyyyMMdd", CultureInfo.InvariantCulture);
      }

      public static int Year( DateTime date )
      {
         return date.Year;
      }

      public static int Month( DateTime date )
      {
         return date.Month;
      }

      public static int Day( DateTime date )
      {
         return date.Day;
      }
   }

   public class GXDbFile
   {
      /* A file of the site as its address: "\" is a directory separator here, and a path
         inside the web application becomes relative to its root. */
      public static String PathToUrl( String path )
      {
         String url = ( path ?? "").Replace( '\\', '/');
         String root = HttpRuntime.AppDomainAppPath?.Replace( '\\', '/');
         if ( ! String.IsNullOrEmpty( root) && url.StartsWith( root) )
         {
            url = url.Substring( root.Length);
         }
         return url;
      }
   }
}

namespace GeneXus.Encryption
{
   /* AES with a random IV before the cipher text, in base 64; keys are 32 hex digits. */
   public class Crypto
   {
      /// <summary>
      /// Unlike GeneXus, which reads the server key from the application's configuration, this stub
      /// draws a new random key when the class loads, so text encrypted with it cannot be read back
      /// in another process or after a restart.
      /// </summary>
      static readonly String serverKey = GetEncryptionKey( );

      public static String GetServerKey( )
      {
         return serverKey;
      }

      public static String GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator random = RandomNumberGenerator.Create( ) )
         {
            random.GetBytes( key);
         }
         return BitConverter.ToString( key).Replace( "-", "");
      }

      static Aes Cipher( String key )
      {
         Aes aes = Aes.Create( );
         byte[] bytes = new byte[16];
         for ( int i = 0 ; i < 16 ; i++ )
         {
            bytes[i] = Convert.ToByte( key.Substring( 2 * i, 2), 16);
         }
         aes.Key = bytes;
         return aes;
      }

      /// <summary>
      /// This stub encrypts with AES and a new random IV, so the same text gives a different result
      /// on each call; GeneXus Encrypt64 uses Twofish instead, so the two outputs cannot be
      /// exchanged.
      /// </summary>
      public static String Encrypt64( String value , String key )
      {
         using ( Aes aes = Cipher( key) )
         {
            byte[] plain = Encoding.UTF8.GetBytes( value);
            byte[] cipher = aes.CreateEncryptor( ).TransformFinalBlock( plain, 0, plain.Length);
            byte[] result = new byte[16 + cipher.Length];
            aes.IV.CopyTo( result, 0);
            cipher.CopyTo( result, 16);
            return Convert.ToBase64String( result);
         }
      }

      /* The clear text, or "" when the value was not encrypted with this key. */
      public static String Decrypt64( String value , String key )
      {
         try
         {
            byte[] data = Convert.FromBase64String( value);
            using ( Aes aes = Cipher( key) )
            {
               aes.IV = data.Take( 16).ToArray( );
               return Encoding.UTF8.GetString( aes.CreateDecryptor( ).TransformFinalBlock( data, 16, data.Length - 16));
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }
   }
}
