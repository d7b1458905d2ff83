/*
 * Handles shop purchases for dryers 3–6, towels 1–6 and hammers 2–6, using a diamond balance
 * stored in PlayerPrefs. Each public method compares the "Diamond" key with a fixed price. On
 * success it deducts the price, stores a purchase flag, rewrites a group of one-hot selection
 * keys, raises a static flag on another class, shows the unlock visuals and uses Invoke to
 * schedule a closing method 1.5 seconds later. On failure it writes no PlayerPrefs and only shows
 * the not-enough-credit visuals. The dryer, towel and hammer groups share SP_Anim, CheckUnLocked
 * and the "B" sound check, and each group has its own closing method.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;

public partial class Unlocked_Items : MonoBehaviour {

//Dryer
//Dryer
public void Dryer3(){
// Dryer3 costs 118. The check uses >=, so a balance of exactly 118 passes and leaves 0.
// PlayerPrefs.GetInt returns 0 for a missing key, so a save with no "Diamond" entry goes to the
// else branch.
if (PlayerPrefs.GetInt("Diamond") >= 118){
Analytics.CustomEvent("CarWash_Shop_Dryer3_Unlocked", new Dictionary<string, object>{});
// C_Dryer3 counts purchases, and the missing-key default of 0 makes the first purchase store 1.
// P_Dryer_3 is not read before charging, so every call that passes the balance check deducts 118
// again and adds one again.
PlayerPrefs.SetInt("C_Dryer3", PlayerPrefs.GetInt("C_Dryer3")+1);
// The flag is only set here; nothing in this class clears it.
DryerCounter.Check_Dryer_Level = true;
// Reads, subtracts and writes the balance back. The check above keeps the result at zero or more,
// e.g. 200 becomes 82.
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 118;
PlayerPrefs.SetInt("Diamond", Diamond);
// P_Dryer_3 records ownership. The separate "Dryer3" key below records which dryer is selected.
PlayerPrefs.SetInt("P_Dryer_3", 1); 
// CheckUnLocked is shared with every purchase method in this class. Each success sets it to true,
// and none of them resets it.
CheckUnLocked = true; 
SP_Anim.SetActive(true);
// The sound is skipped only when "B" is exactly 1. A missing "B" reads as 0, so the clip plays by
// default at this object's position.
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
Dryer_PlayerPrefs.DryerCheck = true;
// All six dryer keys are written so that exactly one of them is 1. A new dryer key would have to
// be cleared in every dryer method to keep that rule.
PlayerPrefs.SetInt("Dryer1", 0);
PlayerPrefs.SetInt("Dryer2", 0);
PlayerPrefs.SetInt("Dryer3", 1);
PlayerPrefs.SetInt("Dryer4", 0);
PlayerPrefs.SetInt("Dryer5", 0);
PlayerPrefs.SetInt("Dryer6", 0);
DryerTransform.SetActive(true);
// The PannelDown clip starts now and has 1.5 seconds to play before Dryer_Cross1 deactivates
// DryerPannel.
DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
// Invoke looks up the method by this string. Renaming Dryer_Cross1 without changing the string in
// all four dryer methods would leave the panel and SP_Anim open.
Invoke("Dryer_Cross1",1.5f);}
else {
// Nothing is deducted or saved on this path. Every item in this class logs the same event name, so
// the event does not say which item was unaffordable.
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}
public void Dryer4(){
// Dryer4 follows the same steps as Dryer3 with a price of 135. For example, a balance of 150
// leaves 15, and only "Dryer4" is set to 1.
if (PlayerPrefs.GetInt("Diamond") >= 135){
Analytics.CustomEvent("CarWash_Shop_Dryer4_Unlocked", new Dictionary<string, object>{});
PlayerPrefs.SetInt("C_Dryer4", PlayerPrefs.GetInt("C_Dryer4")+1);
DryerCounter.Check_Dryer_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 135;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Dryer_4", 1); 
CheckUnLocked = true; 
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
// The static flag is set before the selection keys change. All of it happens within this call,
// before the delayed close.
Dryer_PlayerPrefs.DryerCheck = true;
PlayerPrefs.SetInt("Dryer1", 0);
PlayerPrefs.SetInt("Dryer2", 0);
PlayerPrefs.SetInt("Dryer3", 0);
PlayerPrefs.SetInt("Dryer4", 1);
PlayerPrefs.SetInt("Dryer5", 0);
PlayerPrefs.SetInt("Dryer6", 0);
DryerTransform.SetActive(true);
DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Dryer_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}

public void Dryer5(){
// Dryer5 costs 170 and writes C_Dryer5, P_Dryer_5 and a one-hot selection with "Dryer5" set to 1.
if (PlayerPrefs.GetInt("Diamond") >= 170){
Analytics.CustomEvent("CarWash_Shop_Dryer5_Unlocked", new Dictionary<string, object>{});
PlayerPrefs.SetInt("C_Dryer5", PlayerPrefs.GetInt("C_Dryer5")+1);
DryerCounter.Check_Dryer_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 170;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Dryer_5", 1); 
CheckUnLocked = true; 
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
Dryer_PlayerPrefs.DryerCheck = true;
PlayerPrefs.SetInt("Dryer1", 0);
PlayerPrefs.SetInt("Dryer2", 0);
PlayerPrefs.SetInt("Dryer3", 0);
PlayerPrefs.SetInt("Dryer4", 0);
PlayerPrefs.SetInt("Dryer5", 1);
PlayerPrefs.SetInt("Dryer6", 0);
DryerTransform.SetActive(true);
DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Dryer_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}

public void Dryer6(){
// Dryer6 is the most expensive dryer at 195. A balance of 194 goes to the else branch and changes
// no keys.
if (PlayerPrefs.GetInt("Diamond") >= 195){
Analytics.CustomEvent("CarWash_Shop_Dryer6_Unlocked", new Dictionary<string, object>{});
PlayerPrefs.SetInt("C_Dryer6", PlayerPrefs.GetInt("C_Dryer6")+1);
DryerCounter.Check_Dryer_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 195;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Dryer_6", 1); 
CheckUnLocked = true; 
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
Dryer_PlayerPrefs.DryerCheck = true;
PlayerPrefs.SetInt("Dryer1", 0);
PlayerPrefs.SetInt("Dryer2", 0);
PlayerPrefs.SetInt("Dryer3", 0);
PlayerPrefs.SetInt("Dryer4", 0);
PlayerPrefs.SetInt("Dryer5", 0);
PlayerPrefs.SetInt("Dryer6", 1);
DryerTransform.SetActive(true);
DryerPannelAnim.GetComponent<Animation>().Play("PannelDown");
// Shares Dryer_Cross1 with the other dryer methods, so every dryer purchase closes the same way.
Invoke("Dryer_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}

/// <summary>
/// Called only through Invoke from the dryer purchases. It hides SP_Anim, which the success path
/// turned on, and closes DryerPannel.
/// </summary>
void Dryer_Cross1(){
SP_Anim.SetActive(false);
DryerPannel.SetActive(false);

// Clickable4 is also disabled by Towel_Cross1, so a dryer or towel purchase both turn it off.
Clickable4.SetActive(false);
}

//Towel
//Towel
//Towel
public void Towel1(){
// Towel1 costs 85 and uses the same buy steps as the dryers. Unlike the dryer methods, it also
// disables Clickable at purchase time.
if (PlayerPrefs.GetInt("Diamond") >= 85){
Analytics.CustomEvent("CarWash_Shop_Towel1_Unlocked", new Dictionary<string, object>{});
// Starts at 0 when the key is missing and goes up by one on every successful call, including
// repeat purchases.
PlayerPrefs.SetInt("C_Towel1", PlayerPrefs.GetInt("C_Towel1")+1);
TowelCounter.Check_Towel_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 85;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Towel_1", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
// Here the selection keys are written before TowelCheck is set. In Towel2 to Towel6 the flag comes
// first.
PlayerPrefs.SetInt("Towel1", 1);
PlayerPrefs.SetInt("Towel2", 0);
PlayerPrefs.SetInt("Towel3", 0);
PlayerPrefs.SetInt("Towel4", 0);
PlayerPrefs.SetInt("Towel5", 0);
PlayerPrefs.SetInt("Towel6", 0);
Towel_PlayerPrefs.TowelCheck = true;
// Clickable goes off immediately, while SP_Anim and TowelPannel wait for Towel_Cross1 1.5 seconds
// later.
Clickable.SetActive(false);
TowelTransform.SetActive(true);
TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Towel_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}
public void Towel2(){
// Towel2 costs 105. A balance of 105 ends at 0 with "Towel2" as the only selected towel key.
if (PlayerPrefs.GetInt("Diamond") >= 105){
Analytics.CustomEvent("CarWash_Shop_Towel2_Unlocked", new Dictionary<string, object>{});
PlayerPrefs.SetInt("C_Towel2", PlayerPrefs.GetInt("C_Towel2")+1);
TowelCounter.Check_Towel_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 105;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Towel_2", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
Towel_PlayerPrefs.TowelCheck = true;
PlayerPrefs.SetInt("Towel1", 0);
PlayerPrefs.SetInt("Towel2", 1);
PlayerPrefs.SetInt("Towel3", 0);
PlayerPrefs.SetInt("Towel4", 0);
PlayerPrefs.SetInt("Towel5", 0);
PlayerPrefs.SetInt("Towel6", 0);
Clickable.SetActive(false);
TowelTransform.SetActive(true);
TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Towel_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}
public void Towel3(){
// Towel3 costs 120 and otherwise matches Towel2.
if (PlayerPrefs.GetInt("Diamond") >= 120){
Analytics.CustomEvent("CarWash_Shop_Towel3_Unlocked", new Dictionary<string, object>{});
PlayerPrefs.SetInt("C_Towel3", PlayerPrefs.GetInt("C_Towel3")+1);
TowelCounter.Check_Towel_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 120;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Towel_3", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
Towel_PlayerPrefs.TowelCheck = true;
PlayerPrefs.SetInt("Towel1", 0);
PlayerPrefs.SetInt("Towel2", 0);
PlayerPrefs.SetInt("Towel3", 1);
PlayerPrefs.SetInt("Towel4", 0);
PlayerPrefs.SetInt("Towel5", 0);
PlayerPrefs.SetInt("Towel6", 0);
Clickable.SetActive(false);
TowelTransform.SetActive(true);
TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Towel_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}
public void Towel4(){
// Towel4 costs 135, the same price as Dryer4, but writes only towel keys.
if (PlayerPrefs.GetInt("Diamond") >= 135){
Analytics.CustomEvent("CarWash_Shop_Towel4_Unlocked", new Dictionary<string, object>{});
PlayerPrefs.SetInt("C_Towel4", PlayerPrefs.GetInt("C_Towel4")+1);
TowelCounter.Check_Towel_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 135;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Towel_4", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
Towel_PlayerPrefs.TowelCheck = true;
PlayerPrefs.SetInt("Towel1", 0);
PlayerPrefs.SetInt("Towel2", 0);
PlayerPrefs.SetInt("Towel3", 0);
PlayerPrefs.SetInt("Towel4", 1);
PlayerPrefs.SetInt("Towel5", 0);
PlayerPrefs.SetInt("Towel6", 0);
Clickable.SetActive(false);
TowelTransform.SetActive(true);
TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Towel_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}
public void Towel5(){
// Towel5 costs 145. For example, 300 becomes 155.
if (PlayerPrefs.GetInt("Diamond") >= 145){
Analytics.CustomEvent("CarWash_Shop_Towel5_Unlocked", new Dictionary<string, object>{});
PlayerPrefs.SetInt("C_Towel5", PlayerPrefs.GetInt("C_Towel5")+1);
TowelCounter.Check_Towel_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 145;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Towel_5", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
Towel_PlayerPrefs.TowelCheck = true;
PlayerPrefs.SetInt("Towel1", 0);
PlayerPrefs.SetInt("Towel2", 0);
PlayerPrefs.SetInt("Towel3", 0);
PlayerPrefs.SetInt("Towel4", 0);
PlayerPrefs.SetInt("Towel5", 1);
PlayerPrefs.SetInt("Towel6", 0);
Clickable.SetActive(false);
TowelTransform.SetActive(true);
TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Towel_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}
public void Towel6(){
// Towel6 costs 190, the highest towel price here.
if (PlayerPrefs.GetInt("Diamond") >= 190){
Analytics.CustomEvent("CarWash_Shop_Towel6_Unlocked", new Dictionary<string, object>{});
PlayerPrefs.SetInt("C_Towel6", PlayerPrefs.GetInt("C_Towel6")+1);
TowelCounter.Check_Towel_Level = true;
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 190;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Towel_6", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
Towel_PlayerPrefs.TowelCheck = true;
PlayerPrefs.SetInt("Towel1", 0);
PlayerPrefs.SetInt("Towel2", 0);
PlayerPrefs.SetInt("Towel3", 0);
PlayerPrefs.SetInt("Towel4", 0);
PlayerPrefs.SetInt("Towel5", 0);
PlayerPrefs.SetInt("Towel6", 1);
Clickable.SetActive(false);
TowelTransform.SetActive(true);
TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
// Every towel purchase schedules the same closing method.
Invoke("Towel_Cross1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}
/// <summary>
/// Mirrors Dryer_Cross1 for the towel panel. It disables Clickable4, not the Clickable that the
/// towel methods already turned off.
/// </summary>
void Towel_Cross1(){
SP_Anim.SetActive(false);
TowelPannel.SetActive(false);

Clickable4.SetActive(false);
}

/// <summary>
/// Hammer2_2 costs 45. The hammer methods increment no C_ counter and set no level flag. Ownership
/// goes in P_Hammer_2_n and selection in S_Hammern.
/// </summary>
public void Hammer2_2(){
if (PlayerPrefs.GetInt("Diamond") >= 45){
// The event name leaves out the "2_" that appears in the method and ownership key names.
Analytics.CustomEvent("CarDenting_Shop_Hammer2_Unlocked", new Dictionary<string, object>{});
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 45;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Hammer_2_2", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
// All six S_Hammer keys are rewritten, S_Hammer1 included, so the previously selected hammer is
// cleared.
S_HammerPlayerPrefs.HammerCheck = true;
PlayerPrefs.SetInt("S_Hammer1", 0);
PlayerPrefs.SetInt("S_Hammer2", 1);
PlayerPrefs.SetInt("S_Hammer3", 0);
PlayerPrefs.SetInt("S_Hammer4", 0);
PlayerPrefs.SetInt("S_Hammer5", 0);
PlayerPrefs.SetInt("S_Hammer6", 0);
CD_HammerTransform.SetActive(true);
// Turns the hammer arrow on and the weld arrow off before the panel animation starts.
CD_HammerArrow1.SetActive(true);
CD_WeldArrow1.SetActive(false);
CD_HammerAnim.GetComponent<Animation>().Play("PannelDown");
// Hammer_Pannel_1 runs 1.5 seconds later. Invoke finds it by this name.
Invoke("Hammer_Pannel_1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}
public void Hammer2_3(){
// Hammer2_3 costs 65 and sets "S_Hammer3" to 1.
if (PlayerPrefs.GetInt("Diamond") >= 65){
Analytics.CustomEvent("CarDenting_Shop_Hammer3_Unlocked", new Dictionary<string, object>{});
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 65;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Hammer_2_3", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
S_HammerPlayerPrefs.HammerCheck = true;
PlayerPrefs.SetInt("S_Hammer1", 0);
PlayerPrefs.SetInt("S_Hammer2", 0);
PlayerPrefs.SetInt("S_Hammer3", 1);
PlayerPrefs.SetInt("S_Hammer4", 0);
PlayerPrefs.SetInt("S_Hammer5", 0);
PlayerPrefs.SetInt("S_Hammer6", 0);
CD_HammerTransform.SetActive(true);
CD_HammerArrow1.SetActive(true);
CD_WeldArrow1.SetActive(false);
CD_HammerAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Hammer_Pannel_1",1.5f);}
else{
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}

public void Hammer2_4(){
// Hammer2_4 costs 95. For example, a balance of 100 leaves 5.
if (PlayerPrefs.GetInt("Diamond") >= 95){
Analytics.CustomEvent("CarDenting_Shop_Hammer4_Unlocked", new Dictionary<string, object>{});
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 95;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Hammer_2_4", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
S_HammerPlayerPrefs.HammerCheck = true;
PlayerPrefs.SetInt("S_Hammer1", 0);
PlayerPrefs.SetInt("S_Hammer2", 0);
PlayerPrefs.SetInt("S_Hammer3", 0);
PlayerPrefs.SetInt("S_Hammer4", 1);
PlayerPrefs.SetInt("S_Hammer5", 0);
PlayerPrefs.SetInt("S_Hammer6", 0);
CD_HammerTransform.SetActive(true);
CD_HammerArrow1.SetActive(true);
CD_WeldArrow1.SetActive(false);
CD_HammerAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Hammer_Pannel_1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}

public void Hammer2_5(){
// Hammer2_5 costs 145 and sets "S_Hammer5" to 1.
if (PlayerPrefs.GetInt("Diamond") >= 145){
Analytics.CustomEvent("CarDenting_Shop_Hammer5_Unlocked", new Dictionary<string, object>{});
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 145;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Hammer_2_5", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
S_HammerPlayerPrefs.HammerCheck = true;
PlayerPrefs.SetInt("S_Hammer1", 0);
PlayerPrefs.SetInt("S_Hammer2", 0);
PlayerPrefs.SetInt("S_Hammer3", 0);
PlayerPrefs.SetInt("S_Hammer4", 0);
PlayerPrefs.SetInt("S_Hammer5", 1);
PlayerPrefs.SetInt("S_Hammer6", 0);
CD_HammerTransform.SetActive(true);
CD_HammerArrow1.SetActive(true);
CD_WeldArrow1.SetActive(false);
CD_HammerAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Hammer_Pannel_1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}

public void Hammer2_6(){
// Hammer2_6 costs 190. Any balance from 190 upward passes the check.
if (PlayerPrefs.GetInt("Diamond") >= 190){
Analytics.CustomEvent("CarDenting_Shop_Hammer6_Unlocked", new Dictionary<string, object>{});
int Diamond = PlayerPrefs.GetInt("Diamond");
Diamond = Diamond - 190;
PlayerPrefs.SetInt("Diamond", Diamond);
PlayerPrefs.SetInt("P_Hammer_2_6", 1); 
CheckUnLocked = true;
SP_Anim.SetActive(true);
if (PlayerPrefs.GetInt("B") != 1){
AudioSource.PlayClipAtPoint(PannelOut,transform.position);
}
S_HammerPlayerPrefs.HammerCheck = true;
PlayerPrefs.SetInt("S_Hammer1", 0);
PlayerPrefs.SetInt("S_Hammer2", 0);
PlayerPrefs.SetInt("S_Hammer3", 0);
PlayerPrefs.SetInt("S_Hammer4", 0);
PlayerPrefs.SetInt("S_Hammer5", 0);
PlayerPrefs.SetInt("S_Hammer6", 1);
CD_HammerTransform.SetActive(true);
CD_HammerArrow1.SetActive(true);
CD_WeldArrow1.SetActive(false);
CD_HammerAnim.GetComponent<Animation>().Play("PannelDown");
Invoke("Hammer_Pannel_1",1.5f);}
else {
BG_Particle.SetActive(true);
Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>{});
NotEnoughCredit.SetActive(true);
}
}

/// <summary>
/// Closes the hammer panel and SP_Anim after a hammer purchase, and disables Clickable5, which only
/// the hammer purchases touch.
/// </summary>
void Hammer_Pannel_1(){
CD_HammerPannel.SetActive(false);
SP_Anim.SetActive(false);

Clickable5.SetActive(false);
}

}
