/*
 * Keeps an int in two redundant forms. One is an AES-encrypted string of the number with rCode
 * appended. The other is a ten-slot long array in which one slot holds the value times bigCode and
 * the rest hold it times random factors. Reading decrypts the string and checks it against that
 * slot; any mismatch or parse failure is passed to SendHacked and the read yields int.MaxValue.
 * Init randomizes the key, the multiplier and the slot, and the operators let the type mix with
 * int, float and string.
 */
using System;
using UnityEngine;
public class SecInt
{
    private SecInt(int v)
    {
        Value = v;
    }

    /// <summary>
    /// A 16-character default key, matching AES-128, used until Init replaces it. The same string
    /// serves as both the encryption key and the plaintext suffix.
    /// </summary>
    static string rCode = "1234567890abcdef";
    static int bigCode = 123;
    static int bigIndex = 1;

    static byte KEY;
    string str;
    long[] bigValue = new long[10];

    public int Value
    {
        get
        {
            long amount = 0;
            bool check = false;
            string source = string.Empty;
            // Init changes rCode, bigCode and bigIndex. Values stored before a later Init call are
            // therefore read with different parameters from the ones they were written with.
            source = Security.SecurityCoder.AesDecrypt(str, rCode);
            string type = "hacked";
            try
            {
                // Strips the rCode suffix added by the setter. For example, with value 42 and a
                // 16-character key, the plaintext is 18 characters and the first 2 parse back to
                // 42.
                amount = long.Parse(source.Substring(0, source.Length - rCode.Length));
                // The check slot must be an exact multiple of bigCode. With bigCode 123 and value
                // 42 it holds 5166, which divides back to 42 and matches amount.
                if (bigValue[bigIndex] % bigCode > 0)
                {
                    check = true;
                    type = "hacked1";
                }
                else
                {
                    if (bigValue[bigIndex] / bigCode != amount)
                    {
                        check = true;
                        type = "hacked2";
                    }
                }

            }
            catch (System.Exception)
            {
                check = true;
                type = "hacked3";
            }


            // On any failed check the result is int.MaxValue instead of the stored number.
            if (check)
            {
                SendHacked(type + "  " + source + "   " + bigValue + "   " + bigCode + "   " + bigIndex);
                amount = int.MaxValue;
            }


            return (int)amount;
        }
        set
        {

            // Every write re-encrypts with the random IV that RijndaelManaged creates and refills
            // all ten slots, so the decoy slots change on each write.
            str = Security.SecurityCoder.AesEncrypt(value.ToString() + rCode, rCode);
            for (int i = 0; i < bigValue.Length; i++)
            {
                if (i == bigIndex)
                {
                    // The cast to long comes before the multiply, so int.MaxValue times the
                    // largest factor, 98, still fits.
                    bigValue[i] = (long)value * bigCode;
                }
                else
                {
                    bigValue[i] = (long)value * UnityEngine.Random.Range(10, 99);
                }
            }
        }
    }

    public static void SendHacked(string type)
    {
    }

    /// <summary>
    /// 初始化 密钥 密匙位数和大数位置
    /// </summary>
    public static void Init()
    {
        // Appending the 17-character padding and keeping the first 16 characters makes the key
        // exactly 16 characters whatever the time string is.
        rCode = (Time.realtimeSinceStartup.ToString() + "0123456789abcdefg").Substring(0, 16);
        // Random.Range excludes its upper bound here: bigCode is 10 to 98, bigIndex is 1 to 8
        // (always inside the ten slots) and KEY is 1 to 254.
        bigCode = UnityEngine.Random.Range(10, 99);
        bigIndex = UnityEngine.Random.Range(1, 9);
        KEY = (byte)UnityEngine.Random.Range(1, 255);

        // Also reseeds SecBool's marker, so one call sets up both types.
        SecBool.Init();
    }

    /// <summary>
    /// XORs each char with KEY; applying it twice returns the original string.
    /// </summary>
    private static string Crypt(string ss)
    {
        string mssg = string.Empty;
        char[] cc = ss.ToCharArray();
        for (int i = 0; i < cc.Length; i++)
        {
            cc[i] = (char)(cc[i] ^ KEY);
        }
        mssg = new string(cc);

        return mssg;
    }

    /// <summary>
    /// Each operand is decoded through Value, which re-runs the decrypt and check, and the result
    /// is a plain int or bool, not a SecInt.
    /// </summary>
    public static int operator +(SecInt v1, int v2)
    {
        return v1.Value + v2;
    }
    public static int operator -(SecInt v1, int v2)
    {
        return v1.Value - v2;
    }

    public static int operator -(SecInt v1, SecInt v2)
    {
        return v1.Value - v2.Value;
    }

    public static int operator -(int v2, SecInt v1)
    {
        return v2 - v1.Value;
    }

    public static bool operator >(SecInt v1, int v2)
    {
        return v1.Value > v2;
    }
    public static bool operator <(SecInt v1, int v2)
    {
        return v1.Value < v2;
    }
    public static bool operator >(SecInt v1, float v2)
    {
        return v1.Value > v2;
    }
    public static bool operator <(SecInt v1, float v2)
    {
        return v1.Value < v2;
    }
    public static bool operator >=(SecInt v1, int v2)
    {
        return v1.Value >= v2;
    }
    public static bool operator <=(SecInt v1, int v2)
    {
        return v1.Value <= v2;
    }
    public static bool operator >=(SecInt v1, float v2)
    {
        return v1.Value >= v2;
    }
    public static bool operator <=(SecInt v1, float v2)
    {
        return v1.Value <= v2;
    }
    public static bool operator ==(SecInt v1, int v2)
    {
        return v1.Value == v2;
    }
    public static bool operator !=(SecInt v1, int v2)
    {
        return !(v1.Value == v2);
    }

    /// <summary>
    /// ++ and -- decode, add or subtract one as an int, and build a new SecInt, so each step
    /// re-encrypts.
    /// </summary>
    public static SecInt operator ++(SecInt v2)
    {
        return new SecInt(v2 + 1);
    }
    public static SecInt operator --(SecInt v2)
    {
        return new SecInt(v2 - 1);
    }


    public static implicit operator SecInt(int v2)
    {
        return new SecInt(v2);
    }
    public static implicit operator int(SecInt v1)
    {
        return v1.Value;
    }

    public static explicit operator float(SecInt v1)
    {
        return (float)v1.Value;
    }

    public static implicit operator string(SecInt v1)
    {
        return v1.Value.ToString();
    }
    /// <summary>
    /// Declared with new, so it hides object.ToString. Through an object-typed reference, the
    /// default ToString runs instead of this one.
    /// </summary>
    public new string ToString()
    {
        return Value.ToString();
    }
}
