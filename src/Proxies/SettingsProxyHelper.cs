/*
 * Converts settings objects to and from encrypted Base64 JSON strings with a key supplied by the
 * caller, and tolerates plain JSON on the read side.
 */
using ZENMETRA.Common.Utils.Serialization;
using ZENMETRA.Security.Utils;
using ZENMETRA.Services.Settings.Contracts.Resources;
using System;

namespace ZENMETRA.Services.Settings.Contracts.Proxies
{
    public static class SettingsProxyHelper
    {
        private static string GetJSonString(this string encryptedText, string encryptionKey)
        {
            // If decryption throws for any reason, the input itself is treated as JSON, so
            // unencrypted text reaches the deserializer unchanged.
            var settings = encryptedText;
            try
            {
                settings = CipherUtility.DecryptStringFromBytesAsBase64(encryptedText, encryptionKey);
            }
            catch
            {

            }
            return settings;
        }


        public static TInstance DeserializeSettings<TInstance>( this string encryptedText, string encryptionKey )
        {
            return NSerializer.JSONSimple.Deserialize<TInstance>( GetJSonString( encryptedText, encryptionKey ) );
        }

        /// <summary>
        /// Unlike the generic overload, any failure here is rewrapped with the translated
        /// SettingsPrivateEncrypted message, keeping the original as the inner exception.
        /// </summary>
        public static object DeserializeSettings( this string encryptedText, Type returnType, string encryptionKey )
        {
            try
            {
                return NSerializer.JSONSimple.Deserialize( GetJSonString( encryptedText, encryptionKey ), returnType );
            }
            catch ( Exception ex )
            {
                throw new Exception( ContentEnum.SettingsPrivateEncrypted.Translate(), ex );
            }
        }

        public static string SerializeSettings( this object settings, string encryptionKey )
        {
            return CipherUtility.EncryptStringToBytesAsBase64( NSerializer.JSONSimple.Serialize( settings ), encryptionKey );
        }

        /// <summary>
        /// Encrypts an already serialized string without running it through the JSON serializer.
        /// </summary>
        public static string EncryptSettings( this string settings, string encryptionKey )
        {
            return CipherUtility.EncryptStringToBytesAsBase64( settings, encryptionKey );
        }
    }
}
