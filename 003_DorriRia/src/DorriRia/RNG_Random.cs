/*
 * Produces random values of a requested type from cryptographic random bytes. GetValue chooses a
 * reader by the type's full name, the reader fills a buffer of that type's size and BitConverter
 * reinterprets it, and Convert.ChangeType converts the boxed result to T. Each instance owns its
 * own RNGCryptoServiceProvider.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace DorriRia
{
    class RNG_Random
    {
        RNGCryptoServiceProvider RNG = new RNGCryptoServiceProvider();

        /// <summary>
        /// An unlisted type falls back to a random Int32, and Convert.ChangeType throws if that
        /// cannot become T.
        /// </summary>
        public T GetValue<T>()
        {
            object r = null;

            Type t = typeof(T);
            switch (t.ToString())
            {
                case "System.SByte": r = (sbyte)GetBuf(1)[0]; break;
                case "System.Byte": r = Get_1B_Int(); break;

                case "System.Int16": r = Get_2B_Int(); break;
                case "System.UInt16": r = Get_2B_UInt(); break;

                case "System.Int32": r = Get_4B_Int(); break;
                case "System.UInt32": r = Get_4B_UInt(); break;

                case "System.Int64": r = Get_8B_Int(); break;
                case "System.UInt64": r = Get_8B_UInt(); break;

                case "System.Single": r = Get_4B_Float(); break;
                case "System.Double": r = Get_8B_Float(); break;
                case "System.Decimal": r = Get_16B_Float(); break;

                case "System.Guid": r = Get_16B_Guid(); break;
                default: r = Get_4B_Int(); break;
            }

            return (T)Convert.ChangeType(r, t);
        }
        byte[] GetBuf(int n)
        {
            byte[] b = new byte[n];
            RNG.GetBytes(b);
            return b;
        }

        object Get_1B_Int() { return GetBuf(1)[0]; }

        object Get_2B_Int() { return BitConverter.ToInt16(GetBuf(2), 0); }
        object Get_2B_UInt() { return BitConverter.ToUInt16(GetBuf(2), 0); }

        object Get_4B_Int() { return BitConverter.ToInt32(GetBuf(4), 0); }
        object Get_4B_UInt() { return BitConverter.ToUInt32(GetBuf(4), 0); }

        object Get_8B_Int() { return BitConverter.ToInt64(GetBuf(8), 0); }
        object Get_8B_UInt() { return BitConverter.ToUInt64(GetBuf(8), 0); }

        /// <summary>
        /// Raw random bits, so NaN, infinities and any magnitude can appear.
        /// </summary>
        object Get_4B_Float() { return BitConverter.ToSingle(GetBuf(4), 0); }
        object Get_8B_Float() { return BitConverter.ToDouble(GetBuf(8), 0); }
        /// <summary>
        /// Three random 32-bit words form the mantissa and the top bit of byte 15 gives the sign.
        /// Byte 14 modulo 29 keeps the scale within the 0 to 28 that decimal accepts.
        /// </summary>
        object Get_16B_Float() 
        { 
            byte[] b = GetBuf(16);
            return new decimal(BitConverter.ToInt32(b, 0),
                                   BitConverter.ToInt32(b, 4),
                                   BitConverter.ToInt32(b, 8),
                                   (b[15] & 0x80) != 0, (byte)(b[14] % 29));
        }

        object Get_16B_Guid() { return new Guid(GetBuf(16)); }

    }

}
