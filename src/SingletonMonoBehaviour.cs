using UnityEngine;

/// <summary>
/// シーンにある T をひとつ返すシングルトン
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    public static T Instance
    {
        get { return FindObjectOfType<T>(); }
    }
}
