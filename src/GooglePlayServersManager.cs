/*
 * Lazily creates one shared instance whose bExistGooglePlay returns a flag that starts false and
 * is not assigned in this class; initConfig only logs and initPlayGameServices does nothing.
 */
using UnityEngine;

public class GooglePlayServersManager 
{
    private static GooglePlayServersManager uniqueInstance;
    private bool isExistGooglePlay;

    /// <summary>
    /// Private, so the only way to get an instance is GetInstance.
    /// </summary>
    private GooglePlayServersManager()
    { }

    public static GooglePlayServersManager GetInstance()
    {
        if (uniqueInstance == null)
        {
            uniqueInstance = new GooglePlayServersManager();
        }
        return uniqueInstance;
    }
        

	// 初始化配置
	public void initConfig()
    {
        Debug.Log(">>>>>>>>>>>>> google play game services init config ");
	}
	
	// 初始化googlePlayGameService 服务
	public void initPlayGameServices()
    {
	}
	
	public bool bExistGooglePlay()
    {
		return this.isExistGooglePlay;
	}
}
