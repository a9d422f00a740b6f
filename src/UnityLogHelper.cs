/*
 * Holds the folder used by file logging, which Init sets to a Log subfolder of Unity's persistent
 * data path.
 */
using UnityEngine;

public class UnityLogHelper
{
    private static string folder = null;

    //文件日志的路径
    public  static  string  Folder{
        get{
            return folder;
        }
    }
    //请确保Init方法在游戏启动的第一行调用
    public static void Init(){
        // A second call logs an error but still sets the folder again.
        if(folder!=null){
            Debug.LogError("UnityLogHelper 多次初化");
        }
        folder = GetLogFolderPath();
    }

    public static  string  GetLogFolderPath()
    {
        string persistentPath =Application.persistentDataPath;
        return persistentPath+"/Log/";
    }
}
