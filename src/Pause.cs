/*
 * Each frame, Update reads StartOptions.UIPauseFlag from this object. On the first frame the flag
 * is set, it blocks game input and sets Time.timeScale to 0, and isPaused stops this from
 * repeating. UnPause undoes all of it.
 */
using UnityEngine;

/// <summary>
/// オプション表示中のポーズ（UIPauseFlagで止めて、再開ボタンでUnPause）
/// </summary>
public class Pause : MonoBehaviour
{
    private bool isPaused;

    public void Update()
    {
        StartOptions startOptions = GetComponent<StartOptions>();
        if (startOptions.UIPauseFlag && !isPaused)
        {
            DoPause(startOptions);
        }
    }

    void DoPause(StartOptions startOptions)
    {
        isPaused = true;
        //ゲームの入力と時間を止める
        startOptions.InputWait_UI_Flag = true;
        Time.timeScale = 0;
        Debug.Log("ポーズ");
    }

    /// <summary>
    /// 再開ボタンから呼ぶ
    /// </summary>
    public void UnPause()
    {
        StartOptions startOptions = GetComponent<StartOptions>();
        isPaused = false;
        // The flag must be cleared too; if it stayed set, the next Update would pause again at
        // once.
        startOptions.UIPauseFlag = false;
        startOptions.InputWait_UI_Flag = false;
        Time.timeScale = 1;
        Debug.Log("ポーズ解除");
    }
}
