/*
 * Handles what happens when another object hits the object carrying this component. The hitting
 * object is first taken out of play. Most kinds then cost one of three hearts on whichever of
 * twelve handle scripts is currently selected. GameManager.instance is the shared hub:
 * TutamacChangeScript.secilentik picks the active TutamacScript_N and holds the money,
 * OyuniciAckapaScript holds the sound flag, the in-game flag and the main menu panel, and
 * OyunSuresiScript holds the ad counters. On the third heart lost, OnCollisionEnter runs a
 * game-over sequence: it shows the main menu with the best score, turns score into money, calls
 * KaydetCıkıs, reports to the leaderboard and may show an interstitial ad. Every damaging hit ends
 * with gameManagerDuzenle, which clears the selected handle's combo.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

/// <summary>
/// The class keeps no fields of its own. All the state it reads and writes lives on
/// GameManager.instance and the handle scripts reached through it, so each collision sees whatever
/// those hold at that moment.
/// </summary>
public class yoket : MonoBehaviour
{	
	/// <summary>
	/// Left empty: nothing has to be prepared, because every collision looks up the current handle
	/// and flags afresh.
	/// </summary>
	void Start()
	{
	}

	/// <summary>
	/// Clears the combo of the handle chosen by secilentik by setting its combocount to 0 and
	/// blanking its ComboCountText. Inside this class it runs at the end of every damaging
	/// collision. A secilentik of 0, 13 or more, or any other value outside -1 and 1 to 12 matches
	/// no branch, so the method changes nothing.
	/// </summary>
	public void gameManagerDuzenle()
	{
		// -1 is treated the same as 1, so TutamacScript_1 is the handle used while secilentik is
		// -1; OnCollisionEnter keeps the same pairing.
		if (GameManager.instance.TutamacChangeScript.secilentik == -1 || GameManager.instance.TutamacChangeScript.secilentik == 1)
		{
			// The counter and its label are cleared together, so the screen never shows a combo
			// that the counter no longer holds.
			GameManager.instance.TutamacScript_1.combocount = 0;
			GameManager.instance.TutamacScript_1.ComboCountText.text = string.Empty;

		}
		else if (GameManager.instance.TutamacChangeScript.secilentik == 2)
		{
			// Each following branch repeats the same two steps for the handle whose number equals
			// secilentik. Adding a handle means adding a branch here and a matching one in
			// OnCollisionEnter.
			GameManager.instance.TutamacScript_2.combocount = 0;
			GameManager.instance.TutamacScript_2.ComboCountText.text = string.Empty;

		}
		else if (GameManager.instance.TutamacChangeScript.secilentik == 3)
		{
			GameManager.instance.TutamacScript_3.combocount = 0;
			GameManager.instance.TutamacScript_3.ComboCountText.text = string.Empty;

		}
		else if (GameManager.instance.TutamacChangeScript.secilentik == 4)
		{
			GameManager.instance.TutamacScript_4.combocount = 0;
			GameManager.instance.TutamacScript_4.ComboCountText.text = string.Empty;

		}
		else if (GameManager.instance.TutamacChangeScript.secilentik == 5)
		{
			GameManager.instance.TutamacScript_5.combocount = 0;
			GameManager.instance.TutamacScript_5.ComboCountText.text = string.Empty;

		}
		else if (GameManager.instance.TutamacChangeScript.secilentik == 6)
		{
			GameManager.instance.TutamacScript_6.combocount = 0;
			// The order of the branches does not matter, because each tests a different exact
			// value of secilentik and at most one can match.
			GameManager.instance.TutamacScript_6.ComboCountText.text = string.Empty;

		}
		else if (GameManager.instance.TutamacChangeScript.secilentik == 7)
		{
			GameManager.instance.TutamacScript_7.combocount = 0;
			GameManager.instance.TutamacScript_7.ComboCountText.text = string.Empty;

		}
		else if (GameManager.instance.TutamacChangeScript.secilentik == 8)
		{
			GameManager.instance.TutamacScript_8.combocount = 0;
			GameManager.instance.TutamacScript_8.ComboCountText.text = string.Empty;
		}

		else if (GameManager.instance.TutamacChangeScript.secilentik == 9)
		{
			GameManager.instance.TutamacScript_9.combocount = 0;
			GameManager.instance.TutamacScript_9.ComboCountText.text = string.Empty;

		}

		else if (GameManager.instance.TutamacChangeScript.secilentik == 10)
		{
			// From 10 upward the pattern is unchanged; the handle number in the field name must
			// match the tested value, or the wrong handle's combo would be cleared.
			GameManager.instance.TutamacScript_10.combocount = 0;
			GameManager.instance.TutamacScript_10.ComboCountText.text = string.Empty;

		}

		else if (GameManager.instance.TutamacChangeScript.secilentik == 11)
		{
			GameManager.instance.TutamacScript_11.combocount = 0;
			GameManager.instance.TutamacScript_11.ComboCountText.text = string.Empty;

		}

		else if (GameManager.instance.TutamacChangeScript.secilentik == 12)
		{
			GameManager.instance.TutamacScript_12.combocount = 0;
			GameManager.instance.TutamacScript_12.ComboCountText.text = string.Empty;

		}

	}


	/// <summary>
	/// Unity calls this when another collider starts touching this one, provided at least one of
	/// the two has a Rigidbody. The hitting object always leaves play first. Whether it then costs
	/// a heart depends only on its name.
	/// </summary>
	private void OnCollisionEnter(Collision collision)
	{
		// Names are matched exactly, including the "(Clone)" suffix that Unity adds to Instantiate
		// copies. A renamed instance, or a prefab placed straight into the scene, therefore falls
		// through to the else branch and is only deactivated.
		if (collision.gameObject.name == "saat(Clone)" || collision.gameObject.name == "OzelZigZagTop(Clone)" || collision.gameObject.name == "OzelSiraliYildiz(Clone)" || collision.gameObject.name == "x2(Clone)")
		{
			// These four kinds are destroyed outright instead of being reused. Destroy takes
			// effect at the end of the frame, so reading collision.gameObject.name further down in
			// this call still works.
			Destroy(collision.gameObject);
		}
		else
		{
			collision.gameObject.SetActive(false); //havuza geri atıyor.
		}

		// Meteor(Clone) and the four destroyed kinds are left out here. A meteor is deactivated
		// above but costs no heart. Only other objects, which reach this point already
		// deactivated, take the damage path. Example: a "saat(Clone)" is destroyed and nothing
		// more happens, while an object with any name not in this list loses a heart.
		if (collision.gameObject.name != "Meteor(Clone)" && collision.gameObject.name != "saat(Clone)" && collision.gameObject.name != "OzelZigZagTop(Clone)" && collision.gameObject.name != "OzelSiraliYildiz(Clone)" && collision.gameObject.name != "x2(Clone)")
		{
			// Same -1/1 pairing as in gameManagerDuzenle. Each of the twelve branches below drives
			// one handle script. They differ only in which TutamacScript_N they touch and, from
			// handle 2 on, in where the leaderboard report sits.
			if (GameManager.instance.TutamacChangeScript.secilentik == -1 || GameManager.instance.TutamacChangeScript.secilentik == 1)
			{
				// The catch sound plays only while sesdenetimibool is true. Hearts and game over
				// are handled either way.
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					// Stop followed by Play starts the clip again from the beginning on every hit,
					// even if the sound from the previous hit is still playing.
					GameManager.instance.TutamacScript_1.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_1.YakalamaSesiMeteor.Play();
				}

				// kalpsayisi counts hits taken, not hearts left. It is raised before the checks,
				// so the first hit sees 1. The three hearts disappear in reverse order: kalp3
				// first, kalp1 last.
				GameManager.instance.TutamacScript_1.kalpsayisi += 1;

				// Example starting from 0: hit one hides kalp3, hit two hides kalp2, and hit three
				// hides kalp1 and runs game over. A later hit, with kalpsayisi still above 3,
				// matches none of these checks, so only the sound and the combo reset happen.
				if (GameManager.instance.TutamacScript_1.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_1.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_1.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_1.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_1.kalpsayisi == 3)
				{
					// Everything from here to the end of this block runs once, when the third hit
					// lands on this handle.
					GameManager.instance.TutamacScript_1.kalp1.SetActive(false);
					// The best score comes from the "Score" key in PlayerPrefs, read as it stands
					// before KaydetCıkıs runs further down.
					GameManager.instance.TutamacScript_1.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					// Money goes up by score divided by 1000; for example, a score of 7000 adds 7.
					// Both money labels are refreshed right after, so the in-game text and the
					// main menu text show the same total.
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_1.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					// oyunacik is cleared at the same moment the main menu panel is shown, so both
					// mark the run as over.
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					// The combo is cleared here as well as by the gameManagerDuzenle call at the
					// end; clearing it twice still leaves 0 and an empty label.
					GameManager.instance.TutamacScript_1.combocount = 0;
					GameManager.instance.TutamacScript_1.ComboCountText.text = string.Empty;
					// KaydetCıkıs is called only after money and both labels have been updated, so
					// it runs with the new total already in place.
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					// reklamgosterimsayisi counts game overs since the last interstitial. It is
					// compared with rastgelereklamsayisi right below.
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					// The result callback ignores the success flag. In this branch the report
					// comes after KaydetCıkıs, while branches 2 to 12 report before it, so here
					// "Score" is read after that call has run.
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });

					// The test is equality, so the counter has to land exactly on the target.
					// Example: with rastgelereklamsayisi at 3, the third game over shows the ad,
					// sets the count back to 0 and draws a new target.
					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						// A console trace only; it has no effect on game state.
						Debug.Log("Çalıştı1");
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						// The int overload of Random.Range leaves out its upper bound, so the next
						// target is 3 or 4 game overs.
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);

					}

					// A run that scores at least 5000 turns on ReklamizleButtonAcKapa; 4999 does
					// not. Below the threshold the object keeps whatever active state it already
					// had.
					if (GameManager.instance.TutamacScript_1.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
						Debug.Log("Girdi");
					}
				}
			}


			else if (GameManager.instance.TutamacChangeScript.secilentik == 2)
			{
				// Branches for handles 2 to 12 follow the same steps as the first: sound, hit
				// count, hearts, and game over on the third hit, each on its own TutamacScript_N.
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_2.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_2.YakalamaSesiMeteor.Play();
				}
				GameManager.instance.TutamacScript_2.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_2.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_2.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_2.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_2.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_2.kalpsayisi == 3)
				{
					// From this branch on, the leaderboard report opens the game-over block,
					// before the best-score label is filled and before KaydetCıkıs is called.
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_2.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_2.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					// Money lives on TutamacChangeScript and is shared by all handles; only the
					// source of the score changes from branch to branch.
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_2.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_2.combocount = 0;
					GameManager.instance.TutamacScript_2.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					// The ad counters on OyunSuresiScript are shared too, so game overs on
					// different handles all count toward the same interstitial.
					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);

					}

					if (GameManager.instance.TutamacScript_2.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 3)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_3.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_3.YakalamaSesiMeteor.Play();
				}
				// Hit counts belong to each handle. After secilentik switches to another handle,
				// that handle's own kalpsayisi and hearts are the ones that change.
				GameManager.instance.TutamacScript_3.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_3.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_3.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_3.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_3.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_3.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_3.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_3.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					// Example: a score of 12000 on handle 3 adds 12 to the shared money before
					// both labels are rewritten.
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_3.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_3.combocount = 0;
					GameManager.instance.TutamacScript_3.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					// The 5000 threshold is the same for every handle; it is checked against this
					// handle's score, not against the stored best score.
					if (GameManager.instance.TutamacScript_3.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 4)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_4.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_4.YakalamaSesiMeteor.Play();
				}
				// Hits on handle 4 never touch the hearts or hit counts of the other handles.
				GameManager.instance.TutamacScript_4.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_4.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_4.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_4.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_4.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_4.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_4.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_4.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_4.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_4.combocount = 0;
					GameManager.instance.TutamacScript_4.ComboCountText.text = string.Empty;
					// KaydetCıkıs is reached only through this third-hit block, never on the first
					// or second hit.
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					if (GameManager.instance.TutamacScript_4.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 5)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_5.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_5.YakalamaSesiMeteor.Play();
				}
				// Handle 5 uses its own YakalamaSesiMeteor source, so each handle can carry a
				// different catch sound.
				GameManager.instance.TutamacScript_5.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_5.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_5.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_5.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_5.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_5.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_5.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_5.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_5.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_5.combocount = 0;
					GameManager.instance.TutamacScript_5.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						// Once the ad is shown, the count starts again from 0 toward a freshly
						// drawn target of 3 or 4.
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					if (GameManager.instance.TutamacScript_5.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 6)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_6.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_6.YakalamaSesiMeteor.Play();
				}
				// The per-hit steps are the same for handle 6: sound if enabled, then raise
				// kalpsayisi, then hide one heart.
				GameManager.instance.TutamacScript_6.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_6.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_6.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_6.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_6.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_6.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_6.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_6.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					// Money is only ever added here, so it cannot go down; how much it goes up
					// depends on handle 6's score at the moment of the third hit.
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_6.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_6.combocount = 0;
					GameManager.instance.TutamacScript_6.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					if (GameManager.instance.TutamacScript_6.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}

			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 7)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_7.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_7.YakalamaSesiMeteor.Play();
				}
				// For handle 7, kalpsayisi is raised before it is compared, as in every branch, so
				// the comparisons see the value after this hit.
				GameManager.instance.TutamacScript_7.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_7.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_7.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_7.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_7.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_7.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_7.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_7.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					// The money label updates happen after the sum, so neither label can show the
					// old total once this block finishes.
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_7.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_7.combocount = 0;
					GameManager.instance.TutamacScript_7.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					if (GameManager.instance.TutamacScript_7.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 8)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_8.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_8.YakalamaSesiMeteor.Play();
				}
				// For handle 8 the count is raised and then tested straight away; the heart hidden
				// depends on the new value.
				GameManager.instance.TutamacScript_8.kalpsayisi += 1;
				if (GameManager.instance.TutamacScript_8.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_8.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_8.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_8.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_8.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_8.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_8.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_8.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_8.combocount = 0;
					GameManager.instance.TutamacScript_8.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					// Every game over adds to the shared ad counter, whether or not an ad is shown
					// this time.
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}


					if (GameManager.instance.TutamacScript_8.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 9)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_9.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_9.YakalamaSesiMeteor.Play();
				}
				// Handle 9 loses its hearts in the same reverse order, with kalp1 the last to go.
				GameManager.instance.TutamacScript_9.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_9.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_9.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_9.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_9.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_9.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_9.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_9.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_9.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					// oyunacik and the main menu panel are switched together here, the same as in
					// the other game-over blocks.
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_9.combocount = 0;
					GameManager.instance.TutamacScript_9.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					if (GameManager.instance.TutamacScript_9.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 10)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_10.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_10.YakalamaSesiMeteor.Play();
				}
				// Handle 10 keeps its own hit count; reaching 3 here has no effect on the counts
				// of handles 1 to 9.
				GameManager.instance.TutamacScript_10.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_10.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_10.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_10.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_10.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_10.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_10.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_10.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_10.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_10.combocount = 0;
					GameManager.instance.TutamacScript_10.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					// The counter rises before the comparison, so a target of 4 is met on the
					// fourth game over after the last reset.
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					if (GameManager.instance.TutamacScript_10.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 11)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_11.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_11.YakalamaSesiMeteor.Play();
				}
				// Handle 11 follows the same steps; only the TutamacScript_11 fields change.
				GameManager.instance.TutamacScript_11.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_11.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_11.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_11.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_11.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_11.kalpsayisi == 3)
				{
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_11.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_11.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_11.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_11.combocount = 0;
					GameManager.instance.TutamacScript_11.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					// Turning on the ad-watch object happens after the interstitial check, so both
					// can happen on the same game over.
					if (GameManager.instance.TutamacScript_11.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}

			else if (GameManager.instance.TutamacChangeScript.secilentik == 12)
			{
				if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool == true)
				{
					GameManager.instance.TutamacScript_12.YakalamaSesiMeteor.Stop();
					GameManager.instance.TutamacScript_12.YakalamaSesiMeteor.Play();
				}
				// Handle 12 is the highest value secilentik is tested against. Larger values reach
				// no branch and cost no heart.
				GameManager.instance.TutamacScript_12.kalpsayisi += 1;

				if (GameManager.instance.TutamacScript_12.kalpsayisi == 1)
				{
					GameManager.instance.TutamacScript_12.kalp3.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_12.kalpsayisi == 2)
				{
					GameManager.instance.TutamacScript_12.kalp2.SetActive(false);
				}

				else if (GameManager.instance.TutamacScript_12.kalpsayisi == 3)
				{
					// As in branches 2 to 11, the report for handle 12 is sent before the
					// game-over labels and KaydetCıkıs.
					Social.ReportScore(PlayerPrefs.GetInt("Score"), "LEADERBOARD_ID_PLACEHOLDER", success => { });
					GameManager.instance.TutamacScript_12.kalp1.SetActive(false);
					GameManager.instance.TutamacScript_12.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
					GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
					GameManager.instance.TutamacChangeScript.money = GameManager.instance.TutamacChangeScript.money + GameManager.instance.TutamacScript_12.score / 1000;
					GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
					GameManager.instance.OyuniciAckapaScript.oyunacik = false;
					GameManager.instance.TutamacScript_12.combocount = 0;
					GameManager.instance.TutamacScript_12.ComboCountText.text = string.Empty;
					GameManager.instance.TutamacChangeScript.KaydetCıkıs();
					GameManager.instance.OyunSuresiScript.reklamgosterimsayisi += 1;

					if (GameManager.instance.OyunSuresiScript.reklamgosterimsayisi == GameManager.instance.OyunSuresiScript.rastgelereklamsayisi)
					{
						ReklamScript.InsterstitialGoster();
						GameManager.instance.OyunSuresiScript.reklamgosterimsayisi = 0;
						GameManager.instance.OyunSuresiScript.rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
					}

					if (GameManager.instance.TutamacScript_12.score >= 5000)
					{
						GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
					}
				}
			}
			// Runs after every damaging hit, including the game-over one, so the selected handle's
			// combo is cleared each time a heart is lost. It sits outside the handle branches but
			// inside the name filter, so meteors and the four destroyed kinds never reset the
			// combo.
			gameManagerDuzenle();
		}
	}



}
