/*
 * Holds the shared flags and inspector settings on the UI object, which other scripts such as
 * Pause read and set; each flag starts false until set. Its one method loads the scene named
 * Ending.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// UIオブジェクトの設定とフラグ（タイトルからの続き、ポーズ、エンディング）
/// </summary>
public class StartOptions : MonoBehaviour
{
    //広告を出すまでの待ち時間（インスペクターで設定）
    public float AdWaitTime_Base;
    //エンディングの開始を一度だけにするフラグ
    public bool OnDisStopFlag;
    //エンディング1・2に入ったフラグ
    public bool EndingFlag1;
    public bool EndingFlag2;
    //タイトルで「つづきから」を選んだ
    public bool LoadGameFlag;
    //UI表示中はゲームの入力を受け付けない
    public bool InputWait_UI_Flag;
    //オプションボタンでポーズする
    public bool UIPauseFlag;
    //フェードのアニメーション
    public AnimationClip fadeColorAnimationClip;
    public Animator animColorFade;

    /// <summary>
    /// エンディングのシーンを読み込む（GameMainがフェードの途中でInvokeする）
    /// </summary>
    public void LoadEnding()
    {
        SceneManager.LoadScene("Ending");
    }
}
