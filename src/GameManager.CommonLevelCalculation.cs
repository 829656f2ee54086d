/*
 * Promotes the player to a higher game level once the stored counter "levelindicate" reaches that
 * level's threshold, and saves every result through PlayerPrefs. commonlevelCalucation walks an
 * else-if chain from level 2 to level 30. Each branch requires that its level is not yet reached,
 * that autoclickerthree is 0, that EditMenu is hidden, and that the counter, parsed as a
 * BigInteger, lies in the branch's half-open band. The matching branch marks levels 1..N reached,
 * makes mainonlyonelevelN the only set flag, stores gamelevel N, resets the counter to "0",
 * refreshes the level label and gift props, and sends a one-time analytics event. The Vector2 and
 * Vector3 aliases keep those names bound to Unity's types, because System.Numerics, imported for
 * BigInteger, declares its own.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Vector2 = UnityEngine.Vector2;
using UnityEngine.UI;
using System.Text;
using I2.Loc;
using UnityEngine.SceneManagement;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Runs at most one branch per call, because the bands are contiguous, do not overlap, and the
	/// first matching else-if wins. After a promotion the counter is "0", below the lowest bound of
	/// 5000, so nothing matches again until the counter grows back into a band. Example: with
	/// levelindicate "300000" and maincurrentlevel4 still 0, levels 2 and 3 fail their upper bounds
	/// of 35000 and 250000. The level 4 branch (250000 up to 1580000) runs and marks levels 1 to 4
	/// at once, even if 2 and 3 were never reached.
	/// </summary>
	private void commonlevelCalucation() 
	{

		// The PlayerPrefs flags and EditMenu are checked first, and the && short-circuits, so
		// levelindicate is parsed only when they pass. When it is parsed, it must hold a decimal
		// integer string, because BigInteger.Parse throws on anything else. Level 2's band is 5000
		// inclusive to 35000 exclusive. Each later branch's lower bound equals the previous
		// branch's upper bound, so no counter value falls between two bands.
		if (PlayerPrefs.GetInt ("maincurrentlevel2") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("5000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("35000")) {
			// Marks every level up to this branch's level as reached. The counter restarts at "0"
			// and climbs back through the lower bands, and the maincurrentlevel guards then keep
			// those branches from firing again. Nothing happens until the counter reaches the band
			// of a level not yet reached.
			for (int i = 1; i <= 2; i++) {
				// The currentlevel keys are written but never read in this method. Only the
				// maincurrentlevel keys feed the branch guards.
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 2; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			// All 30 mainonlyonelevel flags are cleared before the one for this level is set, so
			// afterwards exactly one of them is 1. Swapping the two steps would leave the new flag
			// cleared.
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel2", 1);
			// tempCustBtn0 is a one-shot gate. The reward and the scroll reset run only while the
			// key is 0, and the key is set last, so they run once for as long as it stays set.
			if (PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
				commonClaimReward ();
				// The clip offset and the local position are set as a pair. In every branch, the
				// clip offset's y equals minus (position y + 70); here position 0 gives -70.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -70);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 0, 0);
				PlayerPrefs.SetInt ("tempCustBtn0", 1);
			}
			// gamelevel is written before the label refresh and earthPropObjects, so the new level
			// is already stored when they run. The label reads the value back from PlayerPrefs
			// rather than using the literal.
			PlayerPrefs.SetInt ("gamelevel", 2);
			// Resetting the counter to "0" drops it below every band's lower bound. That is what
			// stops this branch from matching again on the next call.
			PlayerPrefs.SetString ("levelindicate", "0");
			// Plays the promotion clip once. PlayOneShot does not cancel a clip already playing on
			// the same source.
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			// Hides every gift prop, then shows one. In every branch that shows a gift, the shown
			// prop index is that branch's tempCustBtn number plus one, and the shown label index
			// equals the tempCustBtn number. The gift display sits outside the tempCustBtn gate,
			// so it updates even when the reward was already claimed.
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// claimGiftsProps needs at least 2 entries for this branch. Level 29 later uses index
			// 21, so that branch needs at least 22 entries or it throws.
			claimGiftsProps [1].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			// The label index is one below the prop index: prop 1 and label 0 here. Level 29 uses
			// label 20, so claimgiftLabel needs at least 21 entries.
			claimgiftLabel [0].gameObject.SetActive (true);

			// The LN.earth flags make each level's analytics event fire once while the flag stays
			// set. The event is sent only while the flag is 0, and the flag is set right after.
			if (PlayerPrefs.GetInt ("L2.earth") == 0) {
				Analytics.CustomEvent ("L2.earth");
				PlayerPrefs.SetInt ("L2.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel3") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("35000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("250000")) {
			// Level 3's band runs from 35000 inclusive to 250000 exclusive. The loop bounds grow
			// with the level, so this marks levels 1 to 3.
			for (int i = 1; i <= 3; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 3; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel3", 1);
			// tempCustBtn1 gates level 3's one-time reward. The scroll values match level 2's:
			// clip offset -70 and position 0.
			if (PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
				commonClaimReward ();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -70);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 0, 0);
				PlayerPrefs.SetInt ("tempCustBtn1", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 3);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// Shows gift prop 2 and label 1, following the tempCustBtn1 numbering.
			claimGiftsProps [2].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [1].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L3.earth") == 0) {
				Analytics.CustomEvent ("L3.earth");
				PlayerPrefs.SetInt ("L3.earth", 1);
			}
			// SystemInfo.systemMemorySize reports megabytes, so the unlock-edit popup appears only
			// on devices reporting at least 1900 MB. This is the only branch that opens it.
			if (SystemInfo.systemMemorySize >= 1900) {
				unlockEditPopup.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel4") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("250000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("1580000")) {
			// Level 4's band runs from 250000 to 1580000 exclusive; levels 1 to 4 are marked.
			for (int i = 1; i <= 4; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 4; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel4", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
				commonClaimReward ();
				// A worked example of the scroll pairing: position y 146 plus 70 gives 216, stored
				// as clip offset y -216.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -216);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 146, 0);
				PlayerPrefs.SetInt ("tempCustBtn2", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 4);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [3].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [2].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L4.earth") == 0) {
				Analytics.CustomEvent ("L4.earth");
				PlayerPrefs.SetInt ("L4.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel5") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("1580000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("22840000")) {
			// Level 5's band runs from 1580000 to 22840000. This branch has no tempCustBtn reward
			// and does not touch the gift props or labels, so they keep whatever an earlier
			// promotion set.
			for (int i = 1; i <= 5; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 5; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel5", 1);
			PlayerPrefs.SetInt ("gamelevel", 5);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();

			if (PlayerPrefs.GetInt ("L5.earth") == 0) {
				Analytics.CustomEvent ("L5.earth");
				PlayerPrefs.SetInt ("L5.earth", 1);
			}
			// completed14 makes this mission step run once. completedmission5task3 and completed14
			// are both set even when the popup conditions fail, so a popup skipped here is not
			// shown by a later call of this method.
			if (PlayerPrefs.GetInt ("completed14") == 0) {
				PlayerPrefs.SetInt ("completedmission5task3", 1);
				// The popup needs completedmission4 to be 1 and missionNexttimerbuffer to be 0 or
				// less. Either failing only suppresses the popup, not the task completion.
				if (PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					// Setting the I2 Localize Term switches the popup label to the text stored
					// under Missions/mission5task3.
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission5task3";
					// missionPopupClose(3) is started as a coroutine, so this method returns
					// without waiting for it to finish.
					StartCoroutine (missionPopupClose (3));
				}
				PlayerPrefs.SetInt ("completed14", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel6") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("22840000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("286720000")) {
			// Level 6's band runs from 22840000 to 286720000, a ratio of about 12.6. Like level 5,
			// it grants no reward and leaves the gift display alone.
			for (int i = 1; i <= 6; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 6; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel6", 1);
			PlayerPrefs.SetInt ("gamelevel", 6);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();

			if (PlayerPrefs.GetInt ("L6.earth") == 0) {
				Analytics.CustomEvent ("L6.earth");
				PlayerPrefs.SetInt ("L6.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel7") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("2293760000")) {
			// Level 7's band runs from 286720000 to 2293760000, exactly eight times the lower
			// bound. Most later bands keep roughly that factor of eight.
			for (int i = 1; i <= 7; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 7; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel7", 1);
			PlayerPrefs.SetInt ("gamelevel", 7);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();

			if (PlayerPrefs.GetInt ("L7.earth") == 0) {
				Analytics.CustomEvent ("L7.earth");
				PlayerPrefs.SetInt ("L7.earth", 1);
			}
			// Repeats level 5's one-shot mission pattern with completed19 and
			// completedmission7task2. Here the popup requires completedmission6 instead of
			// completedmission4.
			if (PlayerPrefs.GetInt ("completed19") == 0) {
				PlayerPrefs.SetInt ("completedmission7task2", 1);
				if (PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission7task2";
					StartCoroutine (missionPopupClose (3));
				}
				PlayerPrefs.SetInt ("completed19", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel8") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("18350080000")) {
			// Level 8's band runs from 2293760000 to 18350080000. Both bounds exceed int.MaxValue
			// (2147483647), so the counter cannot live in a PlayerPrefs int. It is stored as a
			// string and compared as a BigInteger.
			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel8", 1);
			// Levels 5, 6 and 7 have no reward gate, so level 8 uses tempCustBtn3, right after
			// level 4's tempCustBtn2.
			if (PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
				commonClaimReward ();
				// The position moves from 146 to 286 for this reward, and the clip offset follows
				// as -(286 + 70) = -356.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -356);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 286, 0);
				PlayerPrefs.SetInt ("tempCustBtn3", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 8);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [4].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [3].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L8.earth") == 0) {
				Analytics.CustomEvent ("L8.earth");
				PlayerPrefs.SetInt ("L8.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel9") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("146800640000")) {
			// Level 9's band runs from 18350080000 to 146800640000; levels 1 to 9 are marked.
			for (int i = 1; i <= 9; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 9; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel9", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
				commonClaimReward ();
				// Position y rises by 140 from level 8 (286 to 426), and the clip offset falls by
				// the same 140 (-356 to -496).
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -496);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 426, 0);
				PlayerPrefs.SetInt ("tempCustBtn4", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 9);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [5].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [4].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L9.earth") == 0) {
				Analytics.CustomEvent ("L9.earth");
				PlayerPrefs.SetInt ("L9.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel10") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("1174405120000")) {
			// Level 10's band runs from 146800640000 to 1174405120000.
			for (int i = 1; i <= 10; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 10; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel10", 1);
			// tempCustBtn5 gates level 10's reward. Its position of 566 continues the 140 step
			// from level 9's 426.
			if (PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
				commonClaimReward ();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -636);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 566, 0);
				PlayerPrefs.SetInt ("tempCustBtn5", 1);
			}
			// The label, earthPropObjects and the gift props update here while gamelevel still
			// holds the previous level. The same steps run again after gamelevel becomes 10, so
			// the later pass sets the label's final text and the final gift state.
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [6].SetActive (true);
			// gamelevel 10 is written only after that first pass. The second earthPropObjects call
			// below runs with the new value already stored.
			PlayerPrefs.SetInt ("gamelevel", 10);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [6].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [5].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L10.earth") == 0) {
				Analytics.CustomEvent ("L10.earth");
				PlayerPrefs.SetInt ("L10.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel11") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("9395240960000")) {
			// Level 11's band runs from 1174405120000 to 9395240960000.
			for (int i = 1; i <= 11; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 11; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel11", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
				commonClaimReward ();
				// From level 10 on, the position steps vary (566 to 708 is 142, and 708 to 844 is
				// 136), so each position is its own constant. Only the +70 link to the clip offset
				// holds in every branch: 708 pairs with -778.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -778);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 708, 0);
				PlayerPrefs.SetInt ("tempCustBtn6", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 11);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [7].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [6].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L11.earth") == 0) {
				Analytics.CustomEvent ("L11.earth");
				PlayerPrefs.SetInt ("L11.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel12") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("75161927680000")) {
			// Level 12's band runs from 9395240960000 to 75161927680000.
			for (int i = 1; i <= 12; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 12; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel12", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
				commonClaimReward ();
				// Position 844 pairs with clip offset -914, keeping the 70 gap.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -914);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 844, 0);
				PlayerPrefs.SetInt ("tempCustBtn7", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 12);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [8].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [7].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L12.earth") == 0) {
				Analytics.CustomEvent ("L12.earth");
				PlayerPrefs.SetInt ("L12.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel13") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("601295421440000")) {
			// Level 13's band runs from 75161927680000 to 601295421440000.
			for (int i = 1; i <= 13; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 13; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel13", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
				commonClaimReward ();
				// Position 983 pairs with clip offset -1053, a step of 139 from level 12.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -1053);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 983, 0);
				PlayerPrefs.SetInt ("tempCustBtn8", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 13);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [9].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [8].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L13.earth") == 0) {
				Analytics.CustomEvent ("L13.earth");
				PlayerPrefs.SetInt ("L13.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel14") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("4810363371520000")) {
			// Level 14's band runs from 601295421440000 to 4810363371520000. Levels 5, 6, 7, 14,
			// 21, 22, 25 and 30 all lack a reward gate and leave the gift props and labels
			// untouched.
			for (int i = 1; i <= 14; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 14; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel14", 1);
			PlayerPrefs.SetInt ("gamelevel", 14);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();

			if (PlayerPrefs.GetInt ("L14.earth") == 0) {
				Analytics.CustomEvent ("L14.earth");
				PlayerPrefs.SetInt ("L14.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel15") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("38482906972160000")) {
			// Level 15's band runs from 4810363371520000 to 38482906972160000.
			for (int i = 1; i <= 15; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 15; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel15", 1);
			// Level 14 has no gate, so level 15 uses tempCustBtn9, the next number after level
			// 13's tempCustBtn8.
			if (PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
				commonClaimReward ();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -1193);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 1123, 0);
				PlayerPrefs.SetInt ("tempCustBtn9", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 15);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// Prop 10 and label 9 follow the tempCustBtn9 numbering.
			claimGiftsProps [10].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [9].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L15.earth") == 0) {
				Analytics.CustomEvent ("L15.earth");
				PlayerPrefs.SetInt ("L15.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel16") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("307863255777280000")) {
			// Level 16's band runs from 38482906972160000 to 307863255777280000.
			for (int i = 1; i <= 16; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 16; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel16", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
				commonClaimReward ();
				// Position 1268 pairs with clip offset -1338.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -1338);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 1268, 0);
				PlayerPrefs.SetInt ("tempCustBtn10", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 16);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [11].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [10].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L16.earth") == 0) {
				Analytics.CustomEvent ("L16.earth");
				PlayerPrefs.SetInt ("L16.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel17") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("2462906046218240000")) {
			// Level 17's band runs from 307863255777280000 to 2462906046218240000. Its upper bound
			// still fits in a long.
			for (int i = 1; i <= 17; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 17; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel17", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
				commonClaimReward ();
				// Position 1400 pairs with clip offset -1470.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -1470);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 1400, 0);
				PlayerPrefs.SetInt ("tempCustBtn11", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 17);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [12].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [11].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L17.earth") == 0) {
				Analytics.CustomEvent ("L17.earth");
				PlayerPrefs.SetInt ("L17.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel18") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("19703248369745920000")) {
			// Level 18's band runs from 2462906046218240000 to 19703248369745920000. That upper
			// bound is the first that exceeds long.MaxValue, so only a BigInteger comparison can
			// handle it.
			for (int i = 1; i <= 18; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 18; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel18", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
				commonClaimReward ();
				// Position 1544 pairs with clip offset -1614.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -1614);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 1544, 0);
				PlayerPrefs.SetInt ("tempCustBtn12", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 18);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [13].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [12].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L18.earth") == 0) {
				Analytics.CustomEvent ("L18.earth");
				PlayerPrefs.SetInt ("L18.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel19") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("157625986957967360000")) {
			// Level 19's band runs from 19703248369745920000 to 157625986957967360000.
			for (int i = 1; i <= 19; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 19; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel19", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
				commonClaimReward ();
				// Position 1680 pairs with clip offset -1750.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -1750);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 1680, 0);
				PlayerPrefs.SetInt ("tempCustBtn13", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 19);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [14].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [13].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L19.earth") == 0) {
				Analytics.CustomEvent ("L19.earth");
				PlayerPrefs.SetInt ("L19.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel20") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("1261007895663738880000")) {
			// Level 20's band runs from 157625986957967360000 to 1261007895663738880000.
			for (int i = 1; i <= 20; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 20; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel20", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
				commonClaimReward ();
				// Position 1820 pairs with clip offset -1890.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -1890);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 1820, 0);
				PlayerPrefs.SetInt ("tempCustBtn14", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 20);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [15].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [14].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L20.earth") == 0) {
				Analytics.CustomEvent ("L20.earth");
				PlayerPrefs.SetInt ("L20.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel21") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("10088063165309911040000")) {
			// Level 21's band runs from 1261007895663738880000 to 10088063165309911040000. This
			// branch has no reward or gift update.
			for (int i = 1; i <= 21; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 21; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel21", 1);
			PlayerPrefs.SetInt ("gamelevel", 21);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();

			if (PlayerPrefs.GetInt ("L21.earth") == 0) {
				Analytics.CustomEvent ("L21.earth");
				PlayerPrefs.SetInt ("L21.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel22") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("80704505322479288320000")) {
			// Level 22's band runs from 10088063165309911040000 to 80704505322479288320000. It
			// also has no reward or gift update.
			for (int i = 1; i <= 22; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 22; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel22", 1);
			PlayerPrefs.SetInt ("gamelevel", 22);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();

			if (PlayerPrefs.GetInt ("L22.earth") == 0) {
				Analytics.CustomEvent ("L22.earth");
				PlayerPrefs.SetInt ("L22.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel23") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("92233720368547758070000")) {
			// Level 23's band runs from 80704505322479288320000 to 92233720368547758070000, a
			// ratio of only about 1.14, far narrower than the bands around it.
			for (int i = 1; i <= 23; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 23; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel23", 1);
			// Levels 21 and 22 have no gate, so level 23 uses tempCustBtn15, after level 20's
			// tempCustBtn14.
			if (PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
				commonClaimReward ();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -2033);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 1963, 0);
				PlayerPrefs.SetInt ("tempCustBtn15", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 23);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// Prop 16 and label 15 follow the tempCustBtn15 numbering.
			claimGiftsProps [16].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [15].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L23.earth") == 0) {
				Analytics.CustomEvent ("L23.earth");
				PlayerPrefs.SetInt ("L23.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel24") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("737869762948382064560000")) {
			// Level 24's band returns to a factor of eight: 92233720368547758070000 × 8 =
			// 737869762948382064560000.
			for (int i = 1; i <= 24; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 24; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel24", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
				commonClaimReward ();
				// Position 2100 pairs with clip offset -2170.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -2170);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 2100, 0);
				PlayerPrefs.SetInt ("tempCustBtn16", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 24);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [17].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [16].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L24.earth") == 0) {
				Analytics.CustomEvent ("L24.earth");
				PlayerPrefs.SetInt ("L24.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel25") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("5902958103587056516480000")) {
			// Level 25's band runs from 737869762948382064560000 to 5902958103587056516480000,
			// again eight times the lower bound. This branch has no reward or gift update.
			for (int i = 1; i <= 25; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 25; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel25", 1);
			PlayerPrefs.SetInt ("gamelevel", 25);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();

			if (PlayerPrefs.GetInt ("L25.earth") == 0) {
				Analytics.CustomEvent ("L25.earth");
				PlayerPrefs.SetInt ("L25.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel26") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("47223664828696452131840000")) {
			// Level 26's band runs from 5902958103587056516480000 to 47223664828696452131840000.
			for (int i = 1; i <= 26; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 26; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel26", 1);
			// Level 25 has no gate, so level 26 uses tempCustBtn17.
			if (PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
				commonClaimReward ();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -2313);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 2243, 0);
				PlayerPrefs.SetInt ("tempCustBtn17", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 26);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [18].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [17].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L26.earth") == 0) {
				Analytics.CustomEvent ("L26.earth");
				PlayerPrefs.SetInt ("L26.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel27") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("377789318629571617064720000")) {
			// Level 27's band runs from 47223664828696452131840000 to 377789318629571617064720000.
			for (int i = 1; i <= 27; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 27; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel27", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
				commonClaimReward ();
				// Position 2382 pairs with clip offset -2452.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -2452);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 2382, 0);
				PlayerPrefs.SetInt ("tempCustBtn18", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 27);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [19].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [18].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L27.earth") == 0) {
				Analytics.CustomEvent ("L27.earth");
				PlayerPrefs.SetInt ("L27.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel28") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("3022314549036572936437760000")) {
			// Level 28's band runs from 377789318629571617064720000 to
			// 3022314549036572936437760000.
			for (int i = 1; i <= 28; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 28; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel28", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
				commonClaimReward ();
				// Position 2522 pairs with clip offset -2592.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -2592);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 2522, 0);
				PlayerPrefs.SetInt ("tempCustBtn19", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 28);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			claimGiftsProps [20].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [19].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L28.earth") == 0) {
				Analytics.CustomEvent ("L28.earth");
				PlayerPrefs.SetInt ("L28.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel29") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("24178516392292583491502080000")) {
			// Level 29's band runs from 3022314549036572936437760000 to
			// 24178516392292583491502080000. That upper bound is also the open-ended lower bound
			// of level 30.
			for (int i = 1; i <= 29; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 29; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel29", 1);
			if (PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
				commonClaimReward ();
				// The position step here is only 61 (2522 to 2583), and the clip offset still
				// follows as -2653.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -2653);
				customizeScrollViewSetValues.transform.localPosition = new Vector3 (0, 2583, 0);
				PlayerPrefs.SetInt ("tempCustBtn20", 1);
			}
			PlayerPrefs.SetInt ("gamelevel", 29);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();
			for (int i = 0; i < claimGiftsProps.Length; i++) {
				claimGiftsProps [i].SetActive (false);
			}
			// Prop 21 and label 20 are the highest indexes used anywhere in the method, so they
			// set the minimum sizes of both arrays.
			claimGiftsProps [21].SetActive (true);
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [20].gameObject.SetActive (true);

			if (PlayerPrefs.GetInt ("L29.earth") == 0) {
				Analytics.CustomEvent ("L29.earth");
				PlayerPrefs.SetInt ("L29.earth", 1);
			}
		} else if (PlayerPrefs.GetInt ("maincurrentlevel30") == 0 && PlayerPrefs.GetInt ("autoclickerthree") == 0
			&& !EditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("24178516392292583491502080000")) {
			// The last branch has no upper bound. Any counter at or above
			// 24178516392292583491502080000 lands here while maincurrentlevel30 is 0. Once that
			// flag is 1, no branch can match and promotions stop.
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("currentlevel" + i, 1);
			}
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);
			}
			// All three loops span 30 here, so every currentlevel and maincurrentlevel key ends at
			// 1 and only mainonlyonelevel30 stays set.
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			}
			PlayerPrefs.SetInt ("mainonlyonelevel30", 1);
			PlayerPrefs.SetInt ("gamelevel", 30);
			PlayerPrefs.SetString ("levelindicate", "0");
			audio.PlayOneShot (smokeweeed);
			gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
			earthPropObjects ();

			// Level 30 sends its analytics event once, with no reward, gift or mission step.
			if (PlayerPrefs.GetInt ("L30.earth") == 0) {
				Analytics.CustomEvent ("L30.earth");
				PlayerPrefs.SetInt ("L30.earth", 1);
			}
		}
	}
}
