/*
 * Keeps a long in two redundant forms. One is an AES-encrypted string of the number with rCode
 * appended. The other is a ten-slot array in which slot bigIndex holds the value times bigCode and
 * the others hold it times random factors from 10 to 98. Reading decrypts, parses and checks the
 * slot against the parsed number; a failure goes to SendHacked and the read yields long.MaxValue.
 * Its static key, multiplier and slot are its own, separate from SecInt's, and are set by its own
 * Init.
 */
using System;
public class SecLong
{
    private SecLong(long v)
    {
        Value = v;
    }

    static string rCode = "1234567890abcdef";
    static int bigCode = 123;
    static int bigIndex = 1;

    static byte KEY;
    string str;
    long[] bigValue = new long[10];

    public long Value
    {
        get
        {
            long amount = 0;
            bool check = false;
            string source = string.Empty;
            // Decrypts with the current rCode, so the key and slot in effect at write time must
            // still be in effect when reading.
            source = Security.SecurityCoder.AesDecrypt(str, rCode);
            string type = "hacked";
            try
            {
                //value值的源码
                amount = long.Parse(source.Substring(0, source.Length - rCode.Length));
                // A nonzero remainder means the slot no longer holds an exact multiple. For
                // example, with bigCode 50 and value 7 the slot holds 350; changing it to 351
                // leaves remainder 1.
                if (bigValue[bigIndex] % bigCode > 0)
                {
                    check = true; //内存修改了一部分大数
                    type = "hacked1";
                }
                else
                {
                    // The slot divided by bigCode must equal the decrypted number; 350 / 50 gives
                    // 7, so the read passes.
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


            // Any failed check, including parse errors caught above, makes the result
            // long.MaxValue.
            if (check)
            {
                SendHacked(type + "  " + source + "   " + bigValue + "   " + bigCode + "   " + bigIndex);
                amount = long.MaxValue;
            }


            return amount;
        }
        set
        {

            // Each write re-encrypts and rewrites every slot, so the decoy values differ between
            // writes of the same number.
            str = Security.SecurityCoder.AesEncrypt(value.ToString() + rCode, rCode);
            for (int i = 0; i < bigValue.Length; i++)
            {
                if (i == bigIndex)
                {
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
        // The time string plus 17 padding characters always has at least 16 characters, so the key
        // is always 16 characters long, the AES-128 size.
        rCode = (UnityEngine.Time.realtimeSinceStartup.ToString() + "0123456789abcdefg").Substring(0, 16);
        bigCode = UnityEngine.Random.Range(10, 99);
        // Range 1 to 8 keeps the check slot inside the ten-slot array and never at index 0.
        bigIndex = UnityEngine.Random.Range(1, 9);
        KEY = (byte)UnityEngine.Random.Range(1, 255);

        // Reseeds SecBool as well; calling both SecInt.Init and SecLong.Init reseeds it twice.
        SecBool.Init();
    }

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
    /// Each operator decodes Value once per SecLong operand and returns a plain long or bool.
    /// </summary>
    public static long operator +(SecLong v1, long v2)
    {
        return v1.Value + v2;
    }
    public static long operator -(SecLong v1, long v2)
    {
        return v1.Value - v2;
    }

    public static long operator -(SecLong v1, SecLong v2)
    {
        return v1.Value - v2.Value;
    }

    public static long operator -(long v2, SecLong v1)
    {
        return v2 - v1.Value;
    }

    public static bool operator >(SecLong v1, long v2)
    {
        return v1.Value > v2;
    }
    public static bool operator <(SecLong v1, long v2)
    {
        return v1.Value < v2;
    }
    public static bool operator >(SecLong v1, float v2)
    {
        return v1.Value > v2;
    }
    public static bool operator <(SecLong v1, float v2)
    {
        return v1.Value < v2;
    }
    public static bool operator >=(SecLong v1, long v2)
    {
        return v1.Value >= v2;
    }
    public static bool operator <=(SecLong v1, long v2)
    {
        return v1.Value <= v2;
    }
    public static bool operator >=(SecLong v1, float v2)
    {
        return v1.Value >= v2;
    }
    public static bool operator <=(SecLong v1, float v2)
    {
        return v1.Value <= v2;
    }
    public static bool operator ==(SecLong v1, long v2)
    {
        return v1.Value == v2;
    }
    public static bool operator !=(SecLong v1, long v2)
    {
        return !(v1.Value == v2);
    }

    public static SecLong operator ++(SecLong v2)
    {
        // Only ++ is defined for this type. v2 + 1 yields a long, from which a new SecLong is
        // built.
        return new SecLong(v2 + 1);
    }

    /// <summary>
    /// 转为SecLong类型
    /// </summary>
    public static implicit operator SecLong(long v2)
    {
        return new SecLong(v2);
    }

    // 转为long类型，在进行运算等情况下可以直接用long类型来计算
    public static implicit operator long(SecLong v1)
    {
        return v1.Value;
    }

    /// <summary>
    /// An explicit cast, because converting a long to float can lose precision.
    /// </summary>
    public static explicit operator float(SecLong v1)
    {
        return (float)v1.Value;
    }

    public static implicit operator string(SecLong v1)
    {
        return v1.Value.ToString();
    }
    /// <summary>
    /// Hides object.ToString rather than overriding it, so it runs only through a SecLong-typed
    /// reference.
    /// </summary>
    public new string ToString()
    {
        return Value.ToString();
    }
}
