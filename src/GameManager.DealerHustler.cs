/*
 * Handles a tap on reputation slot 16, which is bought in three steps tracked by the HustlerClick
 * counter in PlayerPrefs (0, then 1, then 2, ending at 3). Each step runs only when slot 16 is
 * unlocked and the stored gamescore covers reputationPrice16. A step deducts that price from
 * gamescore and eventscore, raises the slot level, fires a one-time analytics event, sets the next
 * price and benefit text, and stores a new tatalreput total before calling the shared refresh
 * helpers. All of these values are kept in PlayerPrefs as strings and parsed to BigInteger. The
 * final step marks slot 16 completed and unlocks and shows slot 17, and a shortfall at any step
 * opens the store popup instead.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using I2.Loc;

public partial class GameManager : MonoBehaviour {
	public void HustlerClick(){
		// Nothing happens when reputationlock16 is not 1, or when HustlerClick is already 3 or
		// higher, so taps after the last step are ignored.
		if(PlayerPrefs.GetInt("reputationlock16")==1){
			if(PlayerPrefs.GetInt("HustlerClick")==0){
				// Only gamescore is compared with the price, and eventscore is reduced by the same
				// amount below without its own check. Both keys must hold integer strings, because
				// BigInteger.Parse throws otherwise.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))){
					// commonCashMission is called before the deduction, while gamescore still
					// holds the amount from before the purchase.
					commonCashMission();
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					// The event score is lowered by the same price so both totals move together,
					// and the result is written back as a string.
					mynumberEvent=BigInteger.Parse(PlayerPrefs.GetString("eventscore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("eventscore",mynumberEvent.ToString());
					// Scores of at most six characters, such as 999999, are formatted by
					// CalculationBelow, and longer ones by Calculations. The result is prefixed
					// with a dollar sign.
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel16","1");
					reputationLevel[16].text=PlayerPrefs.GetString("reputationLevel16");
					// The R17.earth.lvl_1 flag is stored after the event is sent, so this
					// analytics event fires only on the first level-1 purchase recorded in the
					// saved data.
					if(PlayerPrefs.GetInt("R17.earth.lvl_1")==0){
						Analytics.CustomEvent("R17.earth.lvl_1");
						PlayerPrefs.SetInt("R17.earth.lvl_1",1);
					}
					// The first step doubles the price for the next step, so 1000 becomes 2000.
					System.Numerics.BigInteger reputationPrice1=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))*2;
					PlayerPrefs.SetString("reputationPrice16",reputationPrice1.ToString());
					reputationPrice[16].text=Calculations(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("reputationBenifit16","20AA");
					// The benefit label adds a bonus taken from bongBarValue0: 4 gives + 20 %, 3
					// gives + 15 %, 2 gives + 10 %, 1 gives + 5 %, and any other value gives none.
					// The string 20AA does not contain Completed, so the plain-text path of each
					// pair is used here.
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 20 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 15 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 10 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 5 %";
						}
					}else{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16");
						}
					}
					// All 29 highlight boxes are hidden and then box 16 alone is shown again, so
					// exactly one slot is marked.
					for (int i=0;i<29;i++) {
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[16].gameObject.SetActive(true);
					//reputation functionality
					PlayerPrefs.SetString("tatalreput",""+(BigInteger.One*(BigInteger)System.Math.Pow(10d,16d)));
					tatalreput=PlayerPrefs.GetString("tatalreput");
					// Setting the counter to 1 sends the next tap to the second branch.
					PlayerPrefs.SetInt("HustlerClick",1);
					commonReputation();
					commonlabelterrotriesvalues();
					commonlabelreputationMissionvalues();
					// The completed67 flag makes this mission step run once. The first level-1
					// purchase sets completedmission23task2, and the popup appears only when
					// completedmission22 is 1 and missionNexttimerbuffer is 0 or less.
					if(PlayerPrefs.GetInt("completed67")==0){
						PlayerPrefs.SetInt("completedmission23task2",1);
						if(PlayerPrefs.GetInt("completedmission22")==1&&PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
							missionPopup.SetActive(true);
							missionPopupLabel.gameObject.GetComponent<Localize>().Term="Missions/mission23task2";
							// Starts the missionPopupClose coroutine with 3f after the popup and
							// its localized term are set.
							StartCoroutine(missionPopupClose(3f));
						}
						PlayerPrefs.SetInt("completed67",1);
					}
				}else{
					// When funds are short, no score, level or price is changed, and only the
					// store popup opens.
					storePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt("HustlerClick")==1){
				// The second step uses the same checks and deductions as the first. Only the
				// level, the price rule, the benefit string and the tatalreput multiplier differ.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))){
					commonCashMission();
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					mynumberEvent=BigInteger.Parse(PlayerPrefs.GetString("eventscore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("eventscore",mynumberEvent.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel16","2");
					reputationLevel[16].text=PlayerPrefs.GetString("reputationLevel16");
					if(PlayerPrefs.GetInt("R17.earth.lvl_2")==0){
						Analytics.CustomEvent("R17.earth.lvl_2");
						PlayerPrefs.SetInt("R17.earth.lvl_2",1);
					}
					// The price is multiplied by 25 and divided by 10, which is a 2.5x increase
					// done in integers. BigInteger.Divide truncates, so 2000 becomes 5000 but 2003
					// becomes 5007.
					System.Numerics.BigInteger reputationPrice1=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))*BigInteger.Parse("25"),reputationPrice2=BigInteger.Parse("10");
					System.Numerics.BigInteger finalvalue=System.Numerics.BigInteger.Divide(reputationPrice1,reputationPrice2);
					PlayerPrefs.SetString("reputationPrice16",finalvalue.ToString());
					reputationPrice[16].text=Calculations(PlayerPrefs.GetString("reputationPrice16"));
					// The level-2 benefit string 50AA also lacks Completed, so the bonus
					// percentages below are appended to it.
					PlayerPrefs.SetString("reputationBenifit16","50AA");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 20 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 15 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 10 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 5 %";
						}
					}else{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16");
						}
					}
					for (int i=0;i<29;i++) {
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[16].gameObject.SetActive(true);
					//reputation functionality
					PlayerPrefs.SetString("tatalreput",""+((BigInteger.One*2)*(BigInteger)System.Math.Pow(10d,16d)));
					tatalreput=PlayerPrefs.GetString("tatalreput");
					// Setting the counter to 2 makes the next tap run the final step.
					PlayerPrefs.SetInt("HustlerClick",2);
					commonReputation();
					commonlabelterrotriesvalues();
					commonlabelreputationMissionvalues();
				}else{
					storePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt("HustlerClick")==2){
				// The final step pays the current reputationPrice16, finishes slot 16 at level 3
				// and opens slot 17.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))){
					commonCashMission();
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					mynumberEvent=BigInteger.Parse(PlayerPrefs.GetString("eventscore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("eventscore",mynumberEvent.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6){
						gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}else{
						gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel16","3");
					reputationLevel[16].text=PlayerPrefs.GetString("reputationLevel16");
					if(PlayerPrefs.GetInt("R17.earth.lvl_3")==0){
						Analytics.CustomEvent("R17.earth.lvl_3");
						PlayerPrefs.SetInt("R17.earth.lvl_3",1);
					}
					// The price is replaced by the placeholder "-" and shown directly, not through
					// Calculations. Because HustlerClick becomes 3, this method never parses the
					// value again.
					PlayerPrefs.SetString("reputationPrice16","-");
					reputationPrice[16].text=PlayerPrefs.GetString("reputationPrice16");
					// Since the benefit is now Completed, every bongBarValue0 branch below takes
					// the completed path. The label switches to the Missions/completed term and
					// the per-click benefit object is hidden.
					PlayerPrefs.SetString("reputationBenifit16","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 20 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 15 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 10 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16")+" + 5 %";
						}
					}else{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed")){
							reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[16].gameObject.SetActive(false);
						}else{
							reputationBenifit[16].text=PlayerPrefs.GetString("reputationBenifit16");
						}
					}
					for (int i=0;i<29;i++) {
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to box 17, the slot unlocked in this step.
					reputationTransperntBox[17].gameObject.SetActive(true);
					//reputation functionality
					System.Numerics.BigInteger price=(BigInteger.One*5)*(BigInteger)System.Math.Pow(10d,16d);
					PlayerPrefs.SetString("tatalreput",price.ToString());
					tatalreput=PlayerPrefs.GetString("tatalreput");
					PlayerPrefs.SetInt("HustlerClick",3);
					// reputationlock17 is set to 1, so slot 17's own handler can act on taps from
					// now on.
					PlayerPrefs.SetInt("reputationlock17",1);
					commonlabelterrotriesvalues();
					commonlabelreputationMissionvalues();
					// Slot 17 starts at level 0.
					PlayerPrefs.SetString("reputationLevel17","0");
					reputationLevel[17].text=PlayerPrefs.GetString("reputationLevel17");
					// reputationPrice17 is parsed and stored again with the same numeric value.
					// The key must already hold an integer string, or Parse throws before slot 17
					// is shown.
					System.Numerics.BigInteger reputationPrice1=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("reputationPrice17",reputationPrice1.ToString());
					reputationPrice[17].text=Calculations(PlayerPrefs.GetString("reputationPrice17"));
					// Slot 17 starts with the benefit 100AA, labelled by the same bongBarValue0
					// bonus rule used for slot 16.
					PlayerPrefs.SetString("reputationBenifit17","100AA");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")){
							reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[17].gameObject.SetActive(false);
						}else{
							reputationBenifit[17].text=PlayerPrefs.GetString("reputationBenifit17")+" + 20 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")){
							reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[17].gameObject.SetActive(false);
						}else{
							reputationBenifit[17].text=PlayerPrefs.GetString("reputationBenifit17")+" + 15 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")){
							reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[17].gameObject.SetActive(false);
						}else{
							reputationBenifit[17].text=PlayerPrefs.GetString("reputationBenifit17")+" + 10 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")){
							reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[17].gameObject.SetActive(false);
						}else{
							reputationBenifit[17].text=PlayerPrefs.GetString("reputationBenifit17")+" + 5 %";
						}
					}else{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed")){
							reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[17].gameObject.SetActive(false);
						}else{
							reputationBenifit[17].text=PlayerPrefs.GetString("reputationBenifit17");
						}
					}
					// Hiding slot 17's lock and showing its benefit label reveals the new slot.
					// Here commonReputation runs last, after slot 17 is set up, while the earlier
					// steps call it before the label helpers.
					reputationLock[17].gameObject.SetActive(false);
					reputationBenifit[17].gameObject.SetActive(true);
					commonReputation();
				}else{
					// As in the earlier steps, a short balance changes nothing and only opens the
					// store popup.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
