/*
 * Connects to Google Play Games and shows the local player's rank on five leaderboards: fame,
 * wealth, goals, assists and skill. Each board has one id for language 1 and one for language 2.
 * Every *LeaderSetting method looks up the player-centered scores and writes an ordinal rank into
 * its own Text. Start runs all five setting methods after a successful sign-in. ButtonOpenRanking
 * reports the current values from DataManager, RecordManager and MiniGameManager, and each
 * successful report runs its board's setting method again so the rank label refreshes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using System.Collections.Generic;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class RankingManager : MonoBehaviour {
		public GameObject rankingPanel; 
		public DataManager dataMgr;
		public RecordManager recordMgr;
		public MiniGameManager miniGameMgr;
		public SoundManager soundMgr;

		public Text fameRankTxt;
		public Text wealthRankTxt;
		public Text goalRankTxt;
		public Text assistRankTxt;
		public Text skillRankTxt;

		/// <summary>
		/// These ids are used when GameLanguage is 1; the _kr set below is used when it is 2. No
		/// other language value selects a board.
		/// </summary>
		private string fameLeaderID_en = "YOUR_FAME_LEADERBOARD_ID";
		private string wealthLeaderID_en = "YOUR_WEALTH_LEADERBOARD_ID";
		private string goalLeaderID_en = "YOUR_GOAL_LEADERBOARD_ID";
		private string assistLeaderID_en = "YOUR_ASSIST_LEADERBOARD_ID";
		private string sKillLeaderID_en = "YOUR_SKILL_LEADERBOARD_ID";

		private string fameLeaderID_kr = "YOUR_FAME_LEADERBOARD_ID";
		private string wealthLeaderID_kr = "YOUR_WEALTH_LEADERBOARD_ID";
		private string goalLeaderID_kr = "YOUR_GOAL_LEADERBOARD_ID";
		private string assistLeaderID_kr = "YOUR_ASSIST_LEADERBOARD_ID";
		private string sKillLeaderID_kr = "YOUR_SKILL_LEADERBOARD_ID";

		/// <summary>
		/// Activate must run before Authenticate so that Social calls go through the Play Games
		/// platform.
		/// </summary>
		void Start () {
				//리더보드 시작
				PlayGamesPlatform.Activate ();

				// The boards are loaded here only when a new sign-in succeeds. If the user is
				// already authenticated, Start loads nothing and the labels change only when a
				// later score report succeeds.
				if (!Social.localUser.authenticated) {
						Social.localUser.Authenticate ((bool success) => {
								if (success) {
										FameLeaderSetting ();	
										WealthLeaderSetting ();	
										GoalLeaderSetting ();	
										AssistLeaderSetting ();	
										SkillLeaderSetting ();	
								} else {
										return;
								}
						});
				} else {
						return;
				}

		}

		void FameLeaderSetting(){
				//리더보드 1
				ILeaderboard lb = PlayGamesPlatform.Instance.CreateLeaderboard ();
				// The language is read once and captured by the callback below. A language change
				// while the request is pending therefore does not change which suffix style is
				// used.
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						lb.id = fameLeaderID_en; 
				} else if (lanNum == 2) {
						lb.id = fameLeaderID_kr; 
				}
				// On success this loads user data for the board's score list through
				// LoadUsersAndDisplay. The rank label is set only by the separate LoadScores
				// request below.
				lb.LoadScores (ok => {
						if (ok)
								LoadUsersAndDisplay (lb);
				});

				// Requests up to 100 public all-time scores centred on the player. Only
				// data.PlayerScore.rank is used to fill fameRankTxt.
				PlayGamesPlatform.Instance.LoadScores (
						lb.id,
						LeaderboardStart.PlayerCentered,
						100,
						LeaderboardCollection.Public,
						LeaderboardTimeSpan.AllTime,
						(data) => {
								if (lanNum == 1) {
										// English ordinal suffixes. The % 100 tests send 11, 12
										// and 13 to "th": 1 gives 1st, 11 gives 11th, 21 gives
										// 21st, 112 gives 112th and 23 gives 23rd.
										if (data.PlayerScore.rank % 10 == 1 && data.PlayerScore.rank % 100 != 11) {
												fameRankTxt.text = data.PlayerScore.rank.ToString () + "st";
										} else if (data.PlayerScore.rank % 10 == 2 && data.PlayerScore.rank % 100 != 12) {
												fameRankTxt.text = data.PlayerScore.rank.ToString () + "nd";
										} else if (data.PlayerScore.rank % 10 == 3 && data.PlayerScore.rank % 100 != 13) {
												fameRankTxt.text = data.PlayerScore.rank.ToString () + "rd";
										} else {
												fameRankTxt.text = data.PlayerScore.rank.ToString () + "th";
										}
								} else if (lanNum == 2) {
										// Language 2 adds a single suffix character to every rank,
										// so no ordinal rule is needed.
										fameRankTxt.text = data.PlayerScore.rank.ToString () + "위";
								}
						}
				);
		}

		/// <summary>
		/// Same two-step load as FameLeaderSetting, using the wealth ids and writing wealthRankTxt.
		/// </summary>
		void WealthLeaderSetting(){
				//리더보드 2
				ILeaderboard wlb = PlayGamesPlatform.Instance.CreateLeaderboard ();
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						wlb.id = wealthLeaderID_en; 
				} else if (lanNum == 2) {
						wlb.id = wealthLeaderID_kr; 
				}
				wlb.LoadScores (ok => {
						if (ok)
								LoadUsersAndDisplay (wlb);
				});

				PlayGamesPlatform.Instance.LoadScores (
						wlb.id,
						LeaderboardStart.PlayerCentered,
						100,
						LeaderboardCollection.Public,
						LeaderboardTimeSpan.AllTime,
						(data) => {
								if (lanNum == 1) {
										if (data.PlayerScore.rank % 10 == 1 && data.PlayerScore.rank % 100 != 11) {
												wealthRankTxt.text = data.PlayerScore.rank.ToString () + "st";
										} else if (data.PlayerScore.rank % 10 == 2 && data.PlayerScore.rank % 100 != 12) {
												wealthRankTxt.text = data.PlayerScore.rank.ToString () + "nd";
										} else if (data.PlayerScore.rank % 10 == 3 && data.PlayerScore.rank % 100 != 13) {
												wealthRankTxt.text = data.PlayerScore.rank.ToString () + "rd";
										} else {
												wealthRankTxt.text = data.PlayerScore.rank.ToString () + "th";
										}
								} else if (lanNum == 2) {
										wealthRankTxt.text = data.PlayerScore.rank.ToString () + "위";
								}
						}
				);
		}
		
		/// <summary>
		/// Same two-step load as FameLeaderSetting, using the goal ids and writing goalRankTxt.
		/// </summary>
		void GoalLeaderSetting(){
				//리더보드 3
				ILeaderboard glb = PlayGamesPlatform.Instance.CreateLeaderboard ();
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						glb.id = goalLeaderID_en; 
				} else if (lanNum == 2) {
						glb.id = goalLeaderID_kr; 
				}
				glb.LoadScores (ok => {
						if (ok)
								LoadUsersAndDisplay (glb);
				});

				PlayGamesPlatform.Instance.LoadScores (
						glb.id,
						LeaderboardStart.PlayerCentered,
						100,
						LeaderboardCollection.Public,
						LeaderboardTimeSpan.AllTime,
						(data) => {
								if (lanNum == 1) {
										if (data.PlayerScore.rank % 10 == 1 && data.PlayerScore.rank % 100 != 11) {
												goalRankTxt.text = data.PlayerScore.rank.ToString () + "st";
										} else if (data.PlayerScore.rank % 10 == 2 && data.PlayerScore.rank % 100 != 12) {
												goalRankTxt.text = data.PlayerScore.rank.ToString () + "nd";
										} else if (data.PlayerScore.rank % 10 == 3 && data.PlayerScore.rank % 100 != 13) {
												goalRankTxt.text = data.PlayerScore.rank.ToString () + "rd";
										} else {
												goalRankTxt.text = data.PlayerScore.rank.ToString () + "th";
										}
								} else if (lanNum == 2) {
										goalRankTxt.text = data.PlayerScore.rank.ToString () + "위";
								}
						}
				);
		}
	
		/// <summary>
		/// Same two-step load as FameLeaderSetting, using the assist ids and writing assistRankTxt.
		/// </summary>
		void AssistLeaderSetting(){
				//리더보드 4
				ILeaderboard alb = PlayGamesPlatform.Instance.CreateLeaderboard ();
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						alb.id = assistLeaderID_en; 
				} else if (lanNum == 2) {
						alb.id = assistLeaderID_kr; 
				}
				alb.LoadScores (ok => {
						if (ok)
								LoadUsersAndDisplay (alb);
				});

				PlayGamesPlatform.Instance.LoadScores (
						alb.id,
						LeaderboardStart.PlayerCentered,
						100,
						LeaderboardCollection.Public,
						LeaderboardTimeSpan.AllTime,
						(data) => {
								if (lanNum == 1) {
										if (data.PlayerScore.rank % 10 == 1 && data.PlayerScore.rank % 100 != 11) {
												assistRankTxt.text = data.PlayerScore.rank.ToString () + "st";
										} else if (data.PlayerScore.rank % 10 == 2 && data.PlayerScore.rank % 100 != 12) {
												assistRankTxt.text = data.PlayerScore.rank.ToString () + "nd";
										} else if (data.PlayerScore.rank % 10 == 3 && data.PlayerScore.rank % 100 != 13) {
												assistRankTxt.text = data.PlayerScore.rank.ToString () + "rd";
										} else {
												assistRankTxt.text = data.PlayerScore.rank.ToString () + "th";
										}
								} else if (lanNum == 2) {
										assistRankTxt.text = data.PlayerScore.rank.ToString () + "위";
								}
						}
				);
		}

		/// <summary>
		/// Same two-step load as FameLeaderSetting, using the skill ids and writing skillRankTxt.
		/// </summary>
		void SkillLeaderSetting(){
				//리더보드 5
				ILeaderboard slb = PlayGamesPlatform.Instance.CreateLeaderboard ();
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						slb.id = sKillLeaderID_en; 
				} else if (lanNum == 2) {
						slb.id = sKillLeaderID_kr; 
				}
				slb.LoadScores (ok => {
						if (ok)
								LoadUsersAndDisplay (slb);
				});

				PlayGamesPlatform.Instance.LoadScores (
						slb.id,
						LeaderboardStart.PlayerCentered,
						100,
						LeaderboardCollection.Public,
						LeaderboardTimeSpan.AllTime,
						(data) => {
								if (lanNum == 1) {
										if (data.PlayerScore.rank % 10 == 1 && data.PlayerScore.rank % 100 != 11) {
												skillRankTxt.text = data.PlayerScore.rank.ToString () + "st";
										} else if (data.PlayerScore.rank % 10 == 2 && data.PlayerScore.rank % 100 != 12) {
												skillRankTxt.text = data.PlayerScore.rank.ToString () + "nd";
										} else if (data.PlayerScore.rank % 10 == 3 && data.PlayerScore.rank % 100 != 13) {
												skillRankTxt.text = data.PlayerScore.rank.ToString () + "rd";
										} else {
												skillRankTxt.text = data.PlayerScore.rank.ToString () + "th";
										}
								} else if (lanNum == 2) {
										skillRankTxt.text = data.PlayerScore.rank.ToString () + "위";
								}
						}
				);
		}

		/// <summary>
		/// Collects the user id of every score the board has loaded and asks Social.LoadUsers for
		/// those profiles in a single call.
		/// </summary>
		internal void LoadUsersAndDisplay(ILeaderboard lb) {
				// 큰 목록을 확보하기위한 각 플레이어의 id를 수집합니다.
				List<string> userIds = new List<string>();
				foreach (IScore score in lb.scores) {
						userIds.Add (score.userID);
				}
				// 점수와 모든 유저에 대한 데이터를 소싱리스트.
				Social.LoadUsers(userIds.ToArray(), (users) => { });
		}

		/// <summary>
		/// Reports the fame level to the board for the current language. A successful report
		/// reloads that board so the shown rank includes the new score. A failed report, or a
		/// language other than 1 or 2, leaves the label unchanged.
		/// </summary>
		void PostFameScore(int fLv){
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						Social.ReportScore (fLv, fameLeaderID_en, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										FameLeaderSetting ();	
								}
						});
				} else if (lanNum == 2) {
						Social.ReportScore (fLv, fameLeaderID_kr, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										FameLeaderSetting ();	
								}
						});
				}
		}

		/// <summary>
		/// Takes a long because ReportScore takes a long. The int scores in the methods below are
		/// widened to long by the same call.
		/// </summary>
		void PostWealthScore(long money){
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						Social.ReportScore (money, wealthLeaderID_en, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										WealthLeaderSetting ();	
								}
						});
				} else if (lanNum == 2) {
						Social.ReportScore (money, wealthLeaderID_kr, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										WealthLeaderSetting ();	
								}
						});
				}
		}
		
		/// <summary>
		/// Same report-then-refresh pattern as PostFameScore, for the goal board.
		/// </summary>
		void PostGoalScore(int goal){
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						Social.ReportScore (goal, goalLeaderID_en, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										GoalLeaderSetting ();	
								}
						});
				} else if (lanNum == 2) {
						Social.ReportScore (goal, goalLeaderID_kr, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										GoalLeaderSetting ();	
								}
						});
				}
		}

		/// <summary>
		/// Same report-then-refresh pattern as PostFameScore, for the assist board.
		/// </summary>
		void PostAssistScore(int assist){
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						Social.ReportScore (assist, assistLeaderID_en, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										AssistLeaderSetting ();	
								}
						});
				} else if (lanNum == 2) {
						Social.ReportScore (assist, assistLeaderID_kr, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										AssistLeaderSetting ();	
								}
						});
				}
		}
		
		/// <summary>
		/// Same report-then-refresh pattern as PostFameScore, for the skill board.
		/// </summary>
		void PostSkillScore(int skill){
				int lanNum = PlayerPrefs.GetInt ("GameLanguage");
				if (lanNum == 1) {
						Social.ReportScore (skill, sKillLeaderID_en, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										SkillLeaderSetting ();	
								}
						});
				} else if (lanNum == 2) {
						Social.ReportScore (skill, sKillLeaderID_kr, (bool success) => {
								if (success) {
										// 업데이트 된 리더 보드를 표시합니다.
										SkillLeaderSetting ();	
								}
						});
				}
		}
	
		
		//전채 리더보드
		public void ButtonShowBoard(){
				soundMgr.ContentsButtonSoundOn();
				PlayGamesPlatform.Instance.ShowLeaderboardUI();
		}
		
		//랭킹 열기
		public void ButtonOpenRanking(){
				// All five reports are sent without waiting, and the panel opens at once. Rank
				// labels update later, as each report's callback reloads its board.
				soundMgr.ContentsButtonSoundOn();
				PostFameScore(dataMgr.GetFameLevel());
				// GetMoney returns ulong here, so it is cast to the long that PostWealthScore
				// takes.
				PostWealthScore((long)dataMgr.GetMoney());
				PostGoalScore(recordMgr.GetRecordData(1));
				PostAssistScore(recordMgr.GetRecordData(2));
				// Record slots 1 and 2 are posted as the goal and assist scores.
				PostSkillScore(miniGameMgr.GetBestSkillScore());
				rankingPanel.SetActive (true);
		}
		
		//랭킹 닫기
		public void ButtonCloseRanking(){
				soundMgr.CloseButtonSoundOn();
				rankingPanel.SetActive (false);
		}	
}
