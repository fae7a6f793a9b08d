/*
 * Builds random passwords from a fixed character set using a cryptographic random source, and
 * checks that a password uses only characters from that set. Password_Generate calls SecureNext
 * once per character to get an unbiased index into the set.
 */
using Microsoft.Office.Interop.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;
using System;

using System.Security.Cryptography;
using System.Text;
using Ionic.Crc;
using Ionic.Zlib;
using Ionic.Zip;
using Microsoft.Office.Core;

namespace ZiqLock
{
    class Pw_Generator
    {
        /// <summary>
        /// 88 characters long, but generation only draws indexes 1 to 86, so the '!' at both ends
        /// is never produced, while Password_Check still accepts it.
        /// </summary>
        string PStr = "!#$%&=/*-+,.()~|_'[]{};:?0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ!";
        public string Password_Generate(int Password_length)
        {
            int i;
            string bufPw = "";
            using (RandomNumberGenerator ranPw = RandomNumberGenerator.Create())
            {
                for(i = 0; i < Password_length; i++)
                {

                    bufPw = bufPw + PStr[SecureNext(ranPw, 1, 87)];

                }
            }
            return bufPw;
        }

        private static int SecureNext(RandomNumberGenerator rng, int minValue, int maxValue)
        {
            uint range = (uint)(maxValue - minValue);
            // Rejection sampling keeps the modulo unbiased. Example: range 86 gives limit
            // 4294967280, so the 16 highest draws are retried, and a draw of 87 maps to 1 + 87 %
            // 86 = 2.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buf = new byte[4];
            uint value;
            do
            {
                rng.GetBytes(buf);
                value = BitConverter.ToUInt32(buf, 0);
            } while (value >= limit);
            return (int)(minValue + value % range);
        }

        public bool Password_Check(string Password)
        {

            // Empty input fails; a null argument throws on Length.
            if( Password.Length == 0) { return false; }

            for( int i = 0; i < Password.Length; i++)
            {
                if(PStr.IndexOf(Password[i]) < 0) { return false; }
            }


            return true;
        }
    }
}
