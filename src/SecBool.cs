/*
 * Stores a bool as a SecInt. True is stored as the shared random bigIndex (100 to 199, set by
 * Init) and false as a random value from 1 to bigIndex - 2. Reading compares the stored value with
 * bigIndex, so calling Init again makes stored trues read as false.
 */
using System;
public class SecBool
{
    private SecBool(bool v)
    {
        if (v)
        {
            i = (SecInt)bigIndex;
        }
        else
        {
            i = (SecInt)UnityEngine.Random.Range(1, bigIndex - 1);
        }
    }
    public static void Init()
    {
        bigIndex = UnityEngine.Random.Range(100, 200);
    }
    bool IsBool()
    {
        return i == bigIndex;
    }



    public static implicit operator SecBool(bool v2)
    {
        return new SecBool(v2);
    }

    public static implicit operator bool(SecBool v1)
    {
        return v1.IsBool();
    }




    SecInt i;
    static int bigIndex;
}
