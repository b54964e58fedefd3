/*
 * Six public int counters, each starting at zero, reached through the singleton base's Instance,
 * which searches the scene on every access.
 */
using UnityEngine;

/// <summary>
/// 解析用のカウンター（GameMainが数えて、合計をAnalyticsに送る）
/// </summary>
public class AnalyticsManager : SingletonMonoBehaviour<AnalyticsManager>
{
    public int AnGameMain_BackGo;
    public int AnGameMain_BackRetrun;
    public int AnGameMain_BackRetrunAd;
    public int AnAdmob_NotInput;
    public int AnGameMain_Options;
    public int AnGameMain_MovieAD;
}
