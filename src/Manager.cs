using UnityEngine;



/// <summary>
/// 管理父类 -> 继承 mono 以控制 循坏
/// </summary>
public class Manager : Base, IManager
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
