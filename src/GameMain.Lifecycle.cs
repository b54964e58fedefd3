/*
 * Runs GameMain's Unity lifecycle callbacks: the per-frame update, pause and resume, enable,
 * destroy and quit. Each frame, Update runs the idle-ad timer and touch handling, starts the
 * ending once when either ending flag is set, fits the camera viewport to a fixed aspect ratio,
 * and shows collected items. Returning from the background counts the event and, with a
 * one-in-three chance, shows an interstitial on Android or iPhone. Destroy and quit both call a
 * single analytics dump of puzzle progress. Enabling the object schedules the first BGM after a
 * short delay.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;


public partial class GameMain : MonoBehaviour {

	//--------------------------------------------フォーカスが移ったらポーズ
	void OnApplicationPause(bool pauseStatus) {
		// Unity passes true when the app goes to the background and false when it comes back. Each
		// branch adds one to its counter on AnalyticsManager and sends the running total, not just
		// the increment.
		if (pauseStatus) {
			AnalyticsManager.Instance.AnGameMain_BackGo += 1;
			Analytics.CustomEvent ("GameMain", new Dictionary<string, object> {
				{ "AnGameMain_BackGo", AnalyticsManager.Instance.AnGameMain_BackGo },
			});

			Debug.Log ("バックグランドに移行したよ");

		} else {
			AnalyticsManager.Instance.AnGameMain_BackRetrun += 1;
			Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
				{ "AnGameMain_BackRetrun", AnalyticsManager.Instance.AnGameMain_BackRetrun },
			});

			Debug.Log ("バックグランドから復帰したよ");

			// The int overload of Random.Range excludes the upper bound, so Rand is 0, 1 or 2.
			// Only 1 shows an ad, a one-in-three chance on each resume.
			int Rand = UnityEngine.Random.Range (0,3);
			Debug.Log ("Rand:" + Rand);

			//----------------------------------------------フォーカス移動の際のインタースティシャル広告確率配信
			if (Rand == 1) {
				if (Time.realtimeSinceStartup >= AdWaitTime) {
					//----------------------------------Admob広告を実行
					if (Application.platform == RuntimePlatform.Android) {
						// Find returns null when no object has this exact instantiated name, and
						// GetComponent would then throw, so the ad manager clone must exist before
						// the app is resumed.
						GameObject.Find ("AdMobManager(Clone)").GetComponent<AdMobManager> ().displayInterstitial ();
						AnalyticsManager.Instance.AnGameMain_BackRetrunAd += 1;
						Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
							{ "AnGameMain_BackRetrunAd", AnalyticsManager.Instance.AnGameMain_BackRetrunAd },
						});
					} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
						GameObject.Find ("AdMobManager(Clone)").GetComponent<AdMobManager> ().displayInterstitial ();
						AnalyticsManager.Instance.AnGameMain_BackRetrunAd += 1;
						Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
							{ "AnGameMain_BackRetrunAd", AnalyticsManager.Instance.AnGameMain_BackRetrunAd },
						});
					} else {
						// In the editor and on other platforms no ad is shown. Only this log marks
						// the moment, and the ad counter is not raised.
						Debug.Log ("インタースティシャル広告実行タイミング");
					}
				} else {
					//----------------------------------Admob広告を実行
					if (Application.platform == RuntimePlatform.Android) {
						GameObject.Find ("AdMobManager(Clone)").GetComponent<AdMobManager> ().displayInterstitial ();
						AnalyticsManager.Instance.AnGameMain_BackRetrunAd += 1;
						Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
							{ "AnGameMain_BackRetrunAd", AnalyticsManager.Instance.AnGameMain_BackRetrunAd },
						});
					} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
						GameObject.Find ("AdMobManager(Clone)").GetComponent<AdMobManager> ().displayInterstitial ();
						AnalyticsManager.Instance.AnGameMain_BackRetrunAd += 1;
						Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
							{ "AnGameMain_BackRetrunAd", AnalyticsManager.Instance.AnGameMain_BackRetrunAd },
						});
					} else {
						Debug.Log ("インタースティシャル広告実行タイミング");
					}
				}
			} 
			//----------------------------------------------フォーカス移動の際のインタースティシャル広告確率配信
		}
	}
	//--------------------------------------------フォーカスが移ったらポーズ


	//---------------------------無操作により、広告表示処理
	void NotInputAd(){
		// Idle-ad timer. It runs only while NotInputAd_Flag is set and fires at most once per time
		// that flag is raised.
		if (NotInputAd_Flag == true) {
			
			// While the UI is waiting for input, the timer keeps restarting at the current time.
			// The countdown therefore only begins after the wait ends.
			if (UIObj.GetComponent<StartOptions> ().InputWait_UI_Flag == true) {
				//------------------------------------------UI User
				NotInputAd_OnTime = Time.realtimeSinceStartup;
				NotInputAd_TimeInputFlag = true;
				return;
				//------------------------------------------UI User
			}

			// Same reset for GameMain's own input wait, so a pending prompt never counts as idle
			// time.
			if (InputWait_Flag == true) {
				//------------------------------------------UI User
				NotInputAd_OnTime = Time.realtimeSinceStartup;
				NotInputAd_TimeInputFlag = true;
				return;
				//------------------------------------------UI User
			}
			//--------------------------------------------------------------------実行中のフラグ計測

			if (NotInputAd_TimeInputFlag == false) {
				// The timer start is stamped once. It stays fixed until a reset above or until the
				// ad fires and clears NotInputAd_TimeInputFlag.
				NotInputAd_OnTime = Time.realtimeSinceStartup;
				NotInputAd_TimeInputFlag = true;
			}

			// For example, with NotInputAd_On at 30 and the timer stamped at 100 seconds, the ad
			// fires on the first frame at or after 130. realtimeSinceStartup ignores timeScale, so
			// a paused game still counts.
			if (Time.realtimeSinceStartup >= NotInputAd_OnTime + NotInputAd_On) {
				//------Admob広告を実行
				if (Application.platform == RuntimePlatform.Android) {
					GameObject.Find ("AdMobManager(Clone)").GetComponent<AdMobManager> ().displayInterstitial ();
					//---------解析用
					AnalyticsManager.Instance.AnAdmob_NotInput += 1;
					Analytics.CustomEvent("Ad", new Dictionary<string,object> {
						{ "AnAdmob_NotInput", AnalyticsManager.Instance.AnAdmob_NotInput },
					});
					//---------解析用
					NotInputAd_TimeInputFlag = false;
					// Clearing both flags stops the timer and keeps the ad from repeating every
					// frame. The timer only runs again after NotInputAd_Flag is set back to true.
					NotInputAd_Flag = false;
				} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
					GameObject.Find ("AdMobManager(Clone)").GetComponent<AdMobManager> ().displayInterstitial ();
					//---------解析用
					AnalyticsManager.Instance.AnAdmob_NotInput += 1;
					Analytics.CustomEvent("Ad", new Dictionary<string,object> {
						{ "AnAdmob_NotInput", AnalyticsManager.Instance.AnAdmob_NotInput },
					});
					//---------解析用
					NotInputAd_TimeInputFlag = false;
					NotInputAd_Flag = false;
				} else {
					// Other platforms also clear both flags, so editor runs follow the same
					// once-per-arm behavior without showing an ad.
					Debug.Log ("NotInputAdによる広告実行タイミング");
					NotInputAd_TimeInputFlag = false;
					NotInputAd_Flag = false;
				}
			}
		}
	}
	//---------------------------無操作により、広告表示処理


	//-------------------[Update] フレーム更新ごとに呼び出し -------
	void Update () {
		// The idle-ad check and touch handling run before the ending check and camera fitting,
		// within the same frame.
		NotInputAd ();
		OnTouchEV ();

		// Either ending flag on StartOptions starts the move to the ending scene.
		if(UIObj.GetComponent<StartOptions> ().EndingFlag1 == true || UIObj.GetComponent<StartOptions> ().EndingFlag2 == true) {
			// OnDisStopFlag latches on the first frame. Later frames skip this block, so the
			// music, the scheduled load and the fade start only once.
			if (UIObj.GetComponent<StartOptions> ().OnDisStopFlag == false) {
				UIObj.GetComponent<StartOptions> ().OnDisStopFlag = true;

				if (UIObj.GetComponent<StartOptions> ().EndingFlag1 == true) {
					//-----------------------BGM2
					SoundManager.Instance.PlayBGM_Fade (2);
					//-----------------------BGM2
				}

				if (UIObj.GetComponent<StartOptions> ().EndingFlag2 == true) {
					//-----------------------BGM2
					SoundManager.Instance.PlayBGM_Fade (2);
					//-----------------------BGM2
				}

				// LoadEnding is scheduled for half the fade clip's length, so the scene loads
				// midway through the color fade.
				UIObj.GetComponent<StartOptions> ().Invoke ("LoadEnding", UIObj.GetComponent<StartOptions> ().fadeColorAnimationClip.length * 0.5f);

				Debug.Log("エンディングへ");

				// The FadeImage animator is replayed on layer 0 at normalized time 0, using the
				// hash from its current transition info. The "fade" trigger is then set on
				// StartOptions' fade animator.
				AnimatorTransitionInfo animatorTransitionInfo = GameObject.Find ("FadeImage").GetComponent<Animator> ().GetAnimatorTransitionInfo (0);
				GameObject.Find ("FadeImage").GetComponent<Animator> ().Play(animatorTransitionInfo.nameHash, 0, 0);
				UIObj.GetComponent<StartOptions>().animColorFade.SetTrigger ("fade");

			}
		}

		//--------------------------以下横画面を意図的に作る
		float screen_rate = (float)Screen.height / Screen.width;
		// Target ratio is height over width. With floats, a 1280x720 design gives 0.5625, and a
		// 2400x1080 screen gives 0.45.
		float target_rate = cam_height / cam_width;

		// The orthographic size is half the design height in world units. For example, 720 / 2 /
		// 100 pixels per unit is 3.6.
		cam.orthographicSize = cam_height / 2 / pixelPerUnit;

		// A larger target ratio means the screen is relatively wider, so the viewport is narrowed
		// with side bars. For 1280x720 on 2400x1080: power_rate = 720/1080 ≈ 0.667 and
		// adjust_width = 1280/1600 = 0.8, giving a rect at x 0.1 with width 0.8. Otherwise the
		// screen is taller, and the height is reduced the same way with bars above and below.
		// Running every frame follows resolution or orientation changes.
		if (target_rate > screen_rate) {
			var power_rate = cam_height / Screen.height;
			var adjust_width = cam_width / (Screen.width * power_rate);
			cam.rect = new Rect ((1 - adjust_width) / 2, 0, adjust_width, 1);
		} else {
			var power_rate = cam_width / Screen.width;
			var adjust_height = cam_height / (Screen.height * power_rate);
			cam.rect = new Rect (0, (1 - adjust_height) / 2, 1, adjust_height);
		}
		//--------------------------以上横画面を意図的に作る


		// アイテム表示
		for(int i = 0; i < 5; i++){
			// Only items whose flag is 1 get their renderer turned on. Nothing here turns one back
			// off. ItemGet_Flag and ItemGets must both hold at least five entries.
			if (ItemGet_Flag [i] == 1) {
				ItemGets [i].GetComponent<Renderer> ().enabled = true;
			}
		}
	}
	//-------------------[Update] フレーム更新ごとに呼び出し -------





	//----------------------------------------Analytics Save voidStart------
	void OnDestroy(){
		// The save runs on both destroy and quit; AnalyticsSave_Flag sends the values only once
		// when a quit also destroys this object.
		AnalyticsSave ();
	}


	/// <summary>
	/// Quit also sends the progress values. Whichever of quit or destroy runs first does the send.
	/// </summary>
	void OnApplicationQuit(){
		AnalyticsSave ();
	}


	void AnalyticsSave(){
		// The latch makes the second of OnDestroy and OnApplicationQuit a no-op. It is never
		// cleared here, so each instance sends at most once.
		if (AnalyticsSave_Flag) { return; }
		AnalyticsSave_Flag = true;
		// Each value goes out as its own "GameMain" custom event with a single key. Booleans are
		// sent as 0 or 1 through Convert.ToInt32.
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_ChessKnight_Flag", System.Convert.ToInt32(Prog_Item_ChessKnight_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_ChessBishop_Flag", System.Convert.ToInt32(Prog_Item_ChessBishop_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_ChessRook_Flag", System.Convert.ToInt32(Prog_Item_ChessRook_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_ChessQueen_Flag", System.Convert.ToInt32(Prog_Item_ChessQueen_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_ChessKing_Flag", System.Convert.ToInt32(Prog_Item_ChessKing_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_OpinionPaper_Flag", System.Convert.ToInt32(Prog_Item_OpinionPaper_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_Tongs_Flag", System.Convert.ToInt32(Prog_Item_Tongs_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_Choke_Flag", System.Convert.ToInt32(Prog_Item_Choke_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Item_Key_Flag", System.Convert.ToInt32(Prog_Item_Key_Flag) },
		});
		// Button arrays are sent element by element with fixed indices. TrophyBoxBtn, GlobeBoxBtn,
		// DartsBoxBtn and SmartphoneBtn need at least four entries, and BlackboardBtn needs at
		// least ten, or the send throws partway through.
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "TrophyBoxBtn[0]", TrophyBoxBtn[0] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "TrophyBoxBtn[1]", TrophyBoxBtn[1] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "TrophyBoxBtn[2]", TrophyBoxBtn[2] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "TrophyBoxBtn[3]", TrophyBoxBtn[3] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_TrophyBox_Clear_Flag", System.Convert.ToInt32(Prog_Gimmic_TrophyBox_Clear_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "GlobeBoxBtn[0]", GlobeBoxBtn[0] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "GlobeBoxBtn[1]", GlobeBoxBtn[1] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "GlobeBoxBtn[2]", GlobeBoxBtn[2] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "GlobeBoxBtn[3]", GlobeBoxBtn[3] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_GlobeBox_Clear_Flag", System.Convert.ToInt32(Prog_Gimmic_GlobeBox_Clear_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[0]", BlackboardBtn[0] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[1]", BlackboardBtn[1] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[2]", BlackboardBtn[2] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[3]", BlackboardBtn[3] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[4]", BlackboardBtn[4] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[5]", BlackboardBtn[5] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[6]", BlackboardBtn[6] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[7]", BlackboardBtn[7] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[8]", BlackboardBtn[8] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "BlackboardBtn[9]", BlackboardBtn[9] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_SofaBox_Clear_Flag", System.Convert.ToInt32(Prog_Gimmic_SofaBox_Clear_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_PCSideLocker0Open_Flag", System.Convert.ToInt32(Prog_Gimmic_PCSideLocker0Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_PCSideLocker1Open_Flag", System.Convert.ToInt32(Prog_Gimmic_PCSideLocker1Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_PCSideLocker2Open_Flag", System.Convert.ToInt32(Prog_Gimmic_PCSideLocker2Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_PCSideLocker3Open_Flag", System.Convert.ToInt32(Prog_Gimmic_PCSideLocker3Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DartsSideLocker01Open_Flag", System.Convert.ToInt32(Prog_Gimmic_DartsSideLocker01Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DartsSideLocker02Open_Flag", System.Convert.ToInt32(Prog_Gimmic_DartsSideLocker02Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DartsSideLocker1Open_Flag", System.Convert.ToInt32(Prog_Gimmic_DartsSideLocker1Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DartsSideLocker2Open_Flag", System.Convert.ToInt32(Prog_Gimmic_DartsSideLocker2Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DartsSideLocker3Open_Flag", System.Convert.ToInt32(Prog_Gimmic_DartsSideLocker3Open_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_PCBox_Clear_Flag", System.Convert.ToInt32(Prog_Gimmic_PCBox_Clear_Flag) },
		});	
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_Chess_Clear_Flag", System.Convert.ToInt32(Prog_Gimmic_Chess_Clear_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "DartsBoxBtn[0]", DartsBoxBtn[0] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "DartsBoxBtn[1]", DartsBoxBtn[1] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "DartsBoxBtn[2]", DartsBoxBtn[2] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "DartsBoxBtn[3]", DartsBoxBtn[3] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DartsBox_501Clear_Flag", System.Convert.ToInt32(Prog_Gimmic_DartsBox_501Clear_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DoorOpen1_Flag", System.Convert.ToInt32(Prog_Gimmic_DoorOpen1_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DartsBox_701Clear_Flag", System.Convert.ToInt32(Prog_Gimmic_DartsBox_701Clear_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DrawerKeyOpen_Flag", System.Convert.ToInt32(Prog_Gimmic_DrawerKeyOpen_Flag) },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "SmartphoneBtn[0]", SmartphoneBtn[0] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "SmartphoneBtn[1]", SmartphoneBtn[1] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "SmartphoneBtn[2]", SmartphoneBtn[2] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "SmartphoneBtn[3]", SmartphoneBtn[3] },
		});
		Analytics.CustomEvent("GameMain", new Dictionary<string,object> {
			{ "Prog_Gimmic_DoorOpen2_Flag", System.Convert.ToInt32(Prog_Gimmic_DoorOpen2_Flag) },
		});
	}
	//----------------------------------------Analytics Save voidStart

	void OnEnable(){
		// Starting the coroutine by its string name ties it to this name. Every enable starts a
		// new delayed BGM call.
		StartCoroutine ("BGM_PlayAdjustment");
	}

	private IEnumerator BGM_PlayAdjustment(){
		// WaitForSeconds uses scaled time, so a timeScale of 0 holds the BGM start until time runs
		// again. After the wait, track 1 plays without a fade.
		yield return new WaitForSeconds (1.5f);
		SoundManager.Instance.PlayBGM (1);
	}

	void OnDisable(){

	}



	//------------------------[OnTouchStart] -----
	void OnTouchStart(object sender, CustomInputEventArgs e){
	}
	//------------------------[OnTouchStart] -----
}
