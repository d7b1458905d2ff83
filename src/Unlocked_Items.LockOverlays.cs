/*
 * Hides per-item GameObjects whose saved PlayerPrefs flag equals 1. It does this in one pass over
 * fixed key-to-slot pairs across many item groups. Update runs the pass only while CheckUnLocked
 * is true and clears that flag at the end, so the scan happens once per request rather than every
 * frame. Each check is independent: a key maps to one array slot, and keys absent from PlayerPrefs
 * read as 0 and leave their object active. Nothing here calls SetActive(true), so an object hidden
 * earlier stays hidden even if its flag later drops back to 0.
 */
using UnityEngine;

public partial class Unlocked_Items : MonoBehaviour 
{

/// <summary>
/// Runs every frame, but unless CheckUnLocked is set it costs only one bool test.
/// </summary>
void Update()
{

// While this is false, the many PlayerPrefs reads below are skipped entirely.
if(CheckUnLocked)
{


// Only the exact value 1 hides a slot; 0, a missing key, or any other number such as 2 leaves it
// active.
if (PlayerPrefs.GetInt("P_Screw_1")==1)
{
// Key suffix n maps to index n - 1 here, so P_Screw_6 reaches Screw_Unlocked[5]; a slot is indexed
// only when its flag is 1.
Screw_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_2")==1)
{
Screw_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_3")==1)
{
Screw_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_4")==1)
{
Screw_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_5")==1)
{
Screw_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_6")==1)
{
Screw_Unlocked[5].SetActive(false);
}

//////////////Wheel///////////

if (PlayerPrefs.GetInt("P_Wheel_1")==1)
{
// Wheel has two rows: P_Wheel_n drives Wheel_Unlocked1 and P_Wheel2_n drives Wheel_Unlocked2, both
// at index n - 1.
Wheel_Unlocked1[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel_2")==1)
{
Wheel_Unlocked1[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel_3")==1)
{
Wheel_Unlocked1[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel_4")==1)
{
Wheel_Unlocked1[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel_5")==1)
{
Wheel_Unlocked1[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel_6")==1)
{
Wheel_Unlocked1[5].SetActive(false);
}
// Second wheel row, with flags independent of the first; P_Wheel2_4 = 1 hides Wheel_Unlocked2[3]
// and nothing in Wheel_Unlocked1.
if (PlayerPrefs.GetInt("P_Wheel2_1")==1)
{
Wheel_Unlocked2[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel2_2")==1)
{
Wheel_Unlocked2[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel2_3")==1)
{
Wheel_Unlocked2[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel2_4")==1)
{
Wheel_Unlocked2[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel2_5")==1)
{
Wheel_Unlocked2[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wheel2_6")==1)
{
Wheel_Unlocked2[5].SetActive(false);
}

//////////////Inflator///////////

if (PlayerPrefs.GetInt("P_Inflator1")==1)
{
// Inflator keys have no underscore before the digit (P_Inflator1), and this spelling must match
// the key used when the flag is saved.
Inflator_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Inflator2")==1)
{
Inflator_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Inflator3")==1)
{
Inflator_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Inflator4")==1)
{
Inflator_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Inflator5")==1)
{
Inflator_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Inflator6")==1)
{
Inflator_Unlocked[5].SetActive(false);
}

//////////////Screw_Small///////////

if (PlayerPrefs.GetInt("P_Screw_Small_1")==1)
{
// P_Screw_Small_n is read separately from P_Screw_n, so setting P_Screw_1 alone does not hide
// Screw_Small_Unlocked[0].
Screw_Small_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_Small_2")==1)
{
Screw_Small_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_Small_3")==1)
{
Screw_Small_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_Small_4")==1)
{
Screw_Small_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_Small_5")==1)
{
Screw_Small_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Screw_Small_6")==1)
{
Screw_Small_Unlocked[5].SetActive(false);
}

//////////////Bulb///////////

if (PlayerPrefs.GetInt("P_Bulb_1")==1)
{
// Bulb also has two rows: P_Bulb_n drives Bulb_Unlocked1 and P_Bulb2_n drives Bulb_Unlocked2.
Bulb_Unlocked1[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb_2")==1)
{
Bulb_Unlocked1[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb_3")==1)
{
Bulb_Unlocked1[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb_4")==1)
{
Bulb_Unlocked1[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb_5")==1)
{
Bulb_Unlocked1[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb_6")==1)
{
Bulb_Unlocked1[5].SetActive(false);
}
// Example for the second row: P_Bulb2_6 = 1 hides Bulb_Unlocked2[5].
if (PlayerPrefs.GetInt("P_Bulb2_1")==1)
{
Bulb_Unlocked2[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb2_2")==1)
{
Bulb_Unlocked2[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb2_3")==1)
{
Bulb_Unlocked2[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb2_4")==1)
{
Bulb_Unlocked2[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb2_5")==1)
{
Bulb_Unlocked2[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bulb2_6")==1)
{
Bulb_Unlocked2[5].SetActive(false);
}

//////////////Spray///////////

if (PlayerPrefs.GetInt("P_Spray_2")==1)
{
// Spray keys start at 2, so the index is n - 2: P_Spray_2 hides Spray_Unlocked[0] and P_Spray_6
// hides [4]. P_Spray_1 is not read.
Spray_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spray_3")==1)
{
Spray_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spray_4")==1)
{
Spray_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spray_5")==1)
{
Spray_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spray_6")==1)
{
Spray_Unlocked[4].SetActive(false);
}

//////////////Wrench///////////

if (PlayerPrefs.GetInt("P_Wrench_1")==1)
{
// Back to the n - 1 mapping, so P_Wrench_1 hides Wrench_Unlocked[0].
Wrench_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wrench_2")==1)
{
Wrench_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wrench_3")==1)
{
Wrench_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wrench_4")==1)
{
Wrench_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wrench_5")==1)
{
Wrench_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Wrench_6")==1)
{
Wrench_Unlocked[5].SetActive(false);
}

//////////////Welding///////////

if (PlayerPrefs.GetInt("P_WeldingGun_1")==1)
{
// The keys say WeldingGun while the array is Weld_Unlocked; P_WeldingGun_3 = 1 hides
// Weld_Unlocked[2].
Weld_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_2")==1)
{
Weld_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_3")==1)
{
Weld_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_4")==1)
{
Weld_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_5")==1)
{
Weld_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_6")==1)
{
Weld_Unlocked[5].SetActive(false);
}

//////////////hammer///////////

if (PlayerPrefs.GetInt("P_Hammer_1")==1)
{
// First hammer row, n - 1 mapping; P_Hammer_2 here is a different key from P_Hammer_2_2 in the
// second row below.
Hammer_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_2")==1)
{
Hammer_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_3")==1)
{
Hammer_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_4")==1)
{
Hammer_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_5")==1)
{
Hammer_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_6")==1)
{
Hammer_Unlocked[5].SetActive(false);
}

//////////////Brush///////////

if (PlayerPrefs.GetInt("P_Brush_1")==1)
{
// First brush row, n - 1 mapping: P_Brush_4 hides Brush_Unlocked[3].
Brush_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_2")==1)
{
Brush_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_3")==1)
{
Brush_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_4")==1)
{
Brush_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_5")==1)
{
Brush_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_6")==1)
{
Brush_Unlocked[5].SetActive(false);
}

//////////////Flush///////////

if (PlayerPrefs.GetInt("P_Flush_2")==1)
{
// Like Spray, Flush keys run from 2 to 6 into indices 0 to 4, so P_Flush_3 hides
// Flush_Unlocked[1].
Flush_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Flush_3")==1)
{
Flush_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Flush_4")==1)
{
Flush_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Flush_5")==1)
{
Flush_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Flush_6")==1)
{
Flush_Unlocked[4].SetActive(false);
}

//////////////Sponge///////////

if (PlayerPrefs.GetInt("P_Sponge_1")==1)
{
// Sponge uses the n - 1 mapping over six keys.
Sponge_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Sponge_2")==1)
{
Sponge_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Sponge_3")==1)
{
Sponge_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Sponge_4")==1)
{
Sponge_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Sponge_5")==1)
{
Sponge_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Sponge_6")==1)
{
Sponge_Unlocked[5].SetActive(false);
}

//////////////SpongeBig///////////

if (PlayerPrefs.GetInt("P_SpongeBig_1")==1)
{
// P_SpongeBig_n is its own flag, so unlocking a Sponge slot does not hide the matching SpongeBig
// slot.
SpongeBig_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_SpongeBig_2")==1)
{
SpongeBig_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_SpongeBig_3")==1)
{
SpongeBig_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_SpongeBig_4")==1)
{
SpongeBig_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_SpongeBig_5")==1)
{
SpongeBig_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_SpongeBig_6")==1)
{
SpongeBig_Unlocked[5].SetActive(false);
}

//////////////Dryer///////////

if (PlayerPrefs.GetInt("P_Dryer_1")==1)
{
// Dryer uses the n - 1 mapping: P_Dryer_5 hides Dryer_Unlocked[4].
Dryer_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Dryer_2")==1)
{
Dryer_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Dryer_3")==1)
{
Dryer_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Dryer_4")==1)
{
Dryer_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Dryer_5")==1)
{
Dryer_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Dryer_6")==1)
{
Dryer_Unlocked[5].SetActive(false);
}

//////////////Towel///////////

if (PlayerPrefs.GetInt("P_Towel_1")==1)
{
// First towel row, n - 1 mapping over P_Towel_1 to P_Towel_6.
Towel_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_2")==1)
{
Towel_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_3")==1)
{
Towel_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_4")==1)
{
Towel_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_5")==1)
{
Towel_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_6")==1)
{
Towel_Unlocked[5].SetActive(false);
}

//////////////hammer2///////////

if (PlayerPrefs.GetInt("P_Hammer_2_2")==1)
{
// Second hammer row starts at suffix 2, so the index is n - 2: P_Hammer_2_2 hides
// Hammer2_Unlocked[0] and P_Hammer_2_6 hides [4].
Hammer2_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_2_3")==1)
{
Hammer2_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_2_4")==1)
{
Hammer2_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_2_5")==1)
{
Hammer2_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Hammer_2_6")==1)
{
Hammer2_Unlocked[4].SetActive(false);
}

//////////////Brush2///////////

if (PlayerPrefs.GetInt("P_Brush_2_1")==1)
{
// Unlike Hammer2, this second row starts at suffix 1, so P_Brush_2_1 hides Brush2_Unlocked[0];
// P_Brush_2_1 and P_Brush_2 are different keys.
Brush2_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_2_2")==1)
{
Brush2_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_2_3")==1)
{
Brush2_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_2_4")==1)
{
Brush2_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_2_5")==1)
{
Brush2_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Brush_2_6")==1)
{
Brush2_Unlocked[5].SetActive(false);
}

//////////////Welding2///////////

if (PlayerPrefs.GetInt("P_WeldingGun_2_1")==1)
{
// Second welding row, suffix 1 to 6 into indices 0 to 5: P_WeldingGun_2_2 hides Weld2_Unlocked[1].
Weld2_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_2_2")==1)
{
Weld2_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_2_3")==1)
{
Weld2_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_2_4")==1)
{
Weld2_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_2_5")==1)
{
Weld2_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_WeldingGun_2_6")==1)
{
Weld2_Unlocked[5].SetActive(false);
}

//////////////Towel2///////////

if (PlayerPrefs.GetInt("P_Towel_2_1")==1)
{
// Second towel row, n - 1 mapping, separate from the P_Towel_n flags above.
Towel2_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_2_2")==1)
{
Towel2_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_2_3")==1)
{
Towel2_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_2_4")==1)
{
Towel2_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_2_5")==1)
{
Towel2_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Towel_2_6")==1)
{
Towel2_Unlocked[5].SetActive(false);
}

//////////////Paint///////////

if (PlayerPrefs.GetInt("P_Paint_2")==1)
{
// Paint keys start at 2, so the index is n - 2: P_Paint_4 hides Paint_Unlocked[2].
Paint_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Paint_3")==1)
{
Paint_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Paint_4")==1)
{
Paint_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Paint_5")==1)
{
Paint_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Paint_6")==1)
{
Paint_Unlocked[4].SetActive(false);
}

//////////////Paint_design///////////

if (PlayerPrefs.GetInt("Paint_Design1")==1)
{
// These keys carry no P_ prefix and no underscore before the digit, so they must be saved under
// exactly this spelling.
Paint_Design_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("Paint_Design2")==1)
{
Paint_Design_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("Paint_Design3")==1)
{
Paint_Design_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("Paint_Design4")==1)
{
Paint_Design_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("Paint_Design5")==1)
{
Paint_Design_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("Paint_Design6")==1)
{
Paint_Design_Unlocked[4].SetActive(false);
}

//////////////Rims///////////
if (PlayerPrefs.GetInt("P_Rims_1")==1)
{
// Rims uses the n - 1 mapping: P_Rims_1 hides Rims_Unlocked[0].
Rims_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Rims_2")==1)
{
Rims_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Rims_3")==1)
{
Rims_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Rims_4")==1)
{
Rims_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Rims_5")==1)
{
Rims_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Rims_6")==1)
{
Rims_Unlocked[5].SetActive(false);
}

//////////////Stickers///////////
if (PlayerPrefs.GetInt("P_Stickers_1")==1)
{
// Stickers uses the n - 1 mapping over six keys.
Stickers_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Stickers_2")==1)
{
Stickers_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Stickers_3")==1)
{
Stickers_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Stickers_4")==1)
{
Stickers_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Stickers_5")==1)
{
Stickers_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Stickers_6")==1)
{
Stickers_Unlocked[5].SetActive(false);
}

//////////////Glass///////////
if (PlayerPrefs.GetInt("P_Glass_1")==1)
{
// Glass uses the n - 1 mapping: P_Glass_6 hides Glass_Unlocked[5].
Glass_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Glass_2")==1)
{
Glass_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Glass_3")==1)
{
Glass_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Glass_4")==1)
{
Glass_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Glass_5")==1)
{
Glass_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Glass_6")==1)
{
Glass_Unlocked[5].SetActive(false);
}

//////////////Spoilers///////////
if (PlayerPrefs.GetInt("P_Spoilers_1")==1)
{
// Spoilers uses the n - 1 mapping over six keys.
Spoilers_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spoilers_2")==1)
{
Spoilers_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spoilers_3")==1)
{
Spoilers_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spoilers_4")==1)
{
Spoilers_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spoilers_5")==1)
{
Spoilers_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Spoilers_6")==1)
{
Spoilers_Unlocked[5].SetActive(false);
}

//////////////Bottle///////////
if (PlayerPrefs.GetInt("P_Bottle_1")==1)
{
// Bottle uses the n - 1 mapping: P_Bottle_2 hides Bottle_Unlocked[1].
Bottle_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bottle_2")==1)
{
Bottle_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bottle_3")==1)
{
Bottle_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bottle_4")==1)
{
Bottle_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bottle_5")==1)
{
Bottle_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Bottle_6")==1)
{
Bottle_Unlocked[5].SetActive(false);
}

//////////////FuelFilling///////////
if (PlayerPrefs.GetInt("P_Fuel_1")==1)
{
// The keys say Fuel while the array is FuelFilling_Unlocked; P_Fuel_n hides slot n - 1.
FuelFilling_Unlocked[0].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Fuel_2")==1)
{
FuelFilling_Unlocked[1].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Fuel_3")==1)
{
FuelFilling_Unlocked[2].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Fuel_4")==1)
{
FuelFilling_Unlocked[3].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Fuel_5")==1)
{
FuelFilling_Unlocked[4].SetActive(false);
}
if (PlayerPrefs.GetInt("P_Fuel_6")==1)
{
FuelFilling_Unlocked[5].SetActive(false);
}

// The flag is cleared only after every check has run. If a lookup throws, for example on an array
// shorter than an index used above or an unassigned slot, this line is skipped and the whole pass
// repeats next frame. Repeating is harmless, since hiding an already hidden object changes
// nothing.
CheckUnLocked=false;

}

}












}
