/*
 * Plays music and effects through two AudioSources that Awake adds to this object: a looping one
 * for BGM and one for one-shot effects. Clips are chosen by index into the inspector arrays, and
 * SE_ID gives names to some of those indices. PlayBGM_Fade starts a coroutine that lowers the BGM
 * volume to zero over fadeTime, switches the clip, then raises it back to volume.BGM. No Play call
 * may run before Awake, since both sources are unset until then.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// BGMと効果音を番号で鳴らす（音量はvolumeで設定する）
/// </summary>
public class SoundManager : SingletonMonoBehaviour<SoundManager>
{
    //効果音の番号（名前の頭の数字がPlaySE(int)に渡す番号と同じ）
    public enum SE_ID
    {
        _0_OPEN_01 = 0,
        _1_TAP = 1,
        _2_ITEM_CHANGE = 2,
        _3_ITEM_GET = 3,
        _5_VIEW_CHANGE = 5,
        _11_TROPHYBOX_OPEN = 11,
        _12_GLOBE_TURN = 12,
        _15_GLOBEBOX_OPEN = 15,
        _16_SOFABOX_OPEN = 16,
        _19_OPINIONPAPER_IN = 19,
        _21_PCBOX_OPEN = 21,
        _22_DARTSBOX_OPEN = 22,
        _31_DOOR1_OPEN = 31,
        _32_DOOR2_OPEN = 32,
    }

    [System.Serializable]
    public class Volume
    {
        public float BGM = 1f;
        public float SE = 1f;
    }

    public Volume volume = new Volume();
    //インスペクターで設定するクリップ
    public AudioClip[] BGM_Clips;
    public AudioClip[] SE_Clips;
    //BGMを切り替えるときのフェード時間（秒）
    public float fadeTime = 1f;

    private AudioSource bgmSource;
    private AudioSource seSource;

    void Awake()
    {
        //シーンが変わってもBGMを鳴らし続ける（エンディングへのフェード）
        DontDestroyOnLoad(gameObject);
        bgmSource = gameObject.AddComponent<AudioSource>();
        bgmSource.loop = true;
        seSource = gameObject.AddComponent<AudioSource>();
    }

    public void PlayBGM(int index)
    {
        bgmSource.Stop();
        bgmSource.clip = BGM_Clips[index];
        bgmSource.volume = volume.BGM;
        bgmSource.Play();
    }

    /// <summary>
    /// 今のBGMをフェードアウトしてから、新しいBGMをフェードインする
    /// </summary>
    public void PlayBGM_Fade(int index)
    {
        StartCoroutine(FadeBGM(index));
    }

    private IEnumerator FadeBGM(int index)
    {
        while (bgmSource.volume > 0f)
        {
            // With volume.BGM 1, fadeTime 1 and 60 frames a second, each frame takes off about
            // 0.0167, so the fade lasts about 60 frames. While timeScale is 0, deltaTime is 0 and
            // the fade stalls.
            bgmSource.volume -= volume.BGM * Time.deltaTime / fadeTime;
            yield return null;
        }
        PlayBGM(index);
        // PlayBGM sets the volume to volume.BGM, so it is put back to zero here and the new clip
        // fades in.
        bgmSource.volume = 0f;
        while (bgmSource.volume < volume.BGM)
        {
            // Min keeps the last step from going past volume.BGM, which lets the loop end exactly
            // there.
            bgmSource.volume = System.Math.Min(volume.BGM, bgmSource.volume + volume.BGM * Time.deltaTime / fadeTime);
            yield return null;
        }
    }

    public void PlaySE(int index)
    {
        seSource.PlayOneShot(SE_Clips[index], volume.SE);
    }

    public void PlaySE(SE_ID id)
    {
        PlaySE((int)id);
    }
}
