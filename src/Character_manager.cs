/*
 * Shows one entry of the characters array, chosen by the integer buy_text.cn, and hides the other
 * twenty. Start applies the choice once when the component starts. Update applies the same choice
 * again every frame, so a new value of buy_text.cn written by other code appears in the scene
 * without any call into this class. Both methods compare buy_text.cn with each integer from 0 to
 * 20 and run the block whose number matches; that block turns the matching slot on and every other
 * slot from 0 to 20 off. For a value outside 0 to 20 no block runs, and the objects keep the
 * active states they already had. The array must hold at least 21 filled slots, because every
 * block writes indices 0 through 20.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start on this component once, before its first Update, and then calls Update once
/// per frame. Both run only while the component is enabled and its object is active in the
/// hierarchy. The class keeps no state of its own apart from the serialized array. It only reads
/// buy_text.cn and never writes it, so whatever code changes that value decides which slot is
/// shown.
/// </summary>
public class Character_manager : MonoBehaviour {

    /// <summary>
    /// Public, so Unity serializes it and the slots are filled in the Inspector. Indices 0 to 20
    /// pair one for one with buy_text.cn values 0 to 20: value n shows characters[n]. Elements past
    /// index 20 are never read or written here. A null or destroyed element in 0 to 20 throws an
    /// exception when its SetActive call runs. Every block writes all 21 indices, so this happens
    /// for any value in range.
    /// </summary>
    public GameObject[] characters;
    /// <summary>
    /// Sets the first visible slot from buy_text.cn. The 21 tests below are separate ifs, not an
    /// else-if chain, so all of them are evaluated on every call; for a given value only the block
    /// with the same number runs. Each test reads buy_text.cn again. If code started by a SetActive
    /// call changed that value, such as an OnEnable on a slot just turned on, a later block could
    /// also run within the same call.
    /// </summary>
    void Start () {
    // Value 0 selects slot 0, and the other 20 tests in this method then fail.
    if(buy_text.cn == 0){
            // GameObject.gameObject returns the object itself, so each write acts on the array
            // element directly. SetActive changes only that object's own flag. A slot placed under
            // an inactive parent stays hidden even after it is turned on here.
            characters[0].gameObject.SetActive(true);
            // In this block the chosen slot is switched on before any other slot is switched off.
            // Within the call, the previously shown slot and slot 0 are therefore both active for
            // a moment. Nothing is drawn in between, but slot 0's OnEnable runs while the old slot
            // is still active.
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
            characters[16].gameObject.SetActive(false);
            characters[17].gameObject.SetActive(false);
            characters[18].gameObject.SetActive(false);
            characters[19].gameObject.SetActive(false);
            // An array shorter than 21 elements throws IndexOutOfRangeException at the first
            // missing index. The writes before that point in the block have already taken effect.
            characters[20].gameObject.SetActive(false);
			
			
		}
		// Value 1 selects slot 1. Traced from a previous value of 0: the first write turns slot 0
		// off and runs its OnDisable, and only then does the second write turn slot 1 on. The two
		// slots are never active together in this case.
		if(buy_text.cn == 1){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(true);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
            characters[16].gameObject.SetActive(false);
            characters[17].gameObject.SetActive(false);
            characters[18].gameObject.SetActive(false);	
            characters[19].gameObject.SetActive(false);
            characters[20].gameObject.SetActive(false);
			
		}
		// Value 2 selects slot 2. From a previous value of 5, slot 2 comes on at the third write
		// while slot 5 is still active, and slot 5 goes off three writes later. From 0 or 1, the
		// old slot goes off first. In general the old slot is turned off first exactly when its
		// index is lower than the new one.
		if(buy_text.cn == 2){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(true);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
            characters[16].gameObject.SetActive(false);
            characters[17].gameObject.SetActive(false);
            characters[18].gameObject.SetActive(false);
            characters[19].gameObject.SetActive(false);
            characters[20].gameObject.SetActive(false);
			
		}
        // Value 3 selects slot 3. All 21 slots are written, not only the old and new ones, so any
        // slot in 0 to 20 that other code turned on is forced off again here.
        if(buy_text.cn == 3){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(true);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
            characters[16].gameObject.SetActive(false);
            characters[17].gameObject.SetActive(false);
            characters[18].gameObject.SetActive(false);
            characters[19].gameObject.SetActive(false);
            characters[20].gameObject.SetActive(false);
			
		}
		// Value 4 selects slot 4. Most writes in a block ask for the state a slot already has.
		// Unity makes no change for those and sends no OnEnable or OnDisable, so only slots whose
		// state actually flips receive those callbacks.
		if(buy_text.cn == 4){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(true);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
            characters[16].gameObject.SetActive(false);
            characters[17].gameObject.SetActive(false);
            characters[18].gameObject.SetActive(false);
            characters[19].gameObject.SetActive(false);
            characters[20].gameObject.SetActive(false);
			
		}	
		// Value 5 selects slot 5. In every block the index made active equals the number tested,
		// so value n always maps to characters[n], counting from zero.
		if(buy_text.cn == 5){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(true);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
            characters[16].gameObject.SetActive(false);
            characters[17].gameObject.SetActive(false);
            characters[18].gameObject.SetActive(false);
            characters[19].gameObject.SetActive(false);
            characters[20].gameObject.SetActive(false);
			
		}	
		// Value 6 selects slot 6. From any previous value above 6, the new slot is turned on
		// before the old one is turned off.
		if(buy_text.cn == 6){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(true);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 7 selects slot 7. With buy_text.cn at 7, the tests for 0 to 6 above have already
		// failed and those for 8 to 20 below will fail, so this is the only block of Start that
		// changes anything.
		if(buy_text.cn == 7){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(true);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 8 selects slot 8. Traced from a previous value of 12: slots 0 to 7 are set off
		// with no change, slot 8 comes on, slots 9 to 11 stay off, slot 12 goes off, and slots 13
		// to 20 stay off.
		if(buy_text.cn == 8){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(true);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 9 selects slot 9. Nothing is remembered between calls. The block does not know
		// which slot was shown before and gets the right result by writing the whole range.
		if(buy_text.cn == 9){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(true);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 10 selects slot 10. The test is exact integer equality with no clamping or
		// rounding, so a value reaches this block only when it is 10.
		if(buy_text.cn == 10){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(true);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 11 selects slot 11. Compared with the block for 10, only the writes at indices 10
		// and 11 differ.
		if(buy_text.cn == 11){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(true);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 12 selects slot 12. Start runs this selection only once; any later change of
		// buy_text.cn is picked up by Update.
		if(buy_text.cn == 12){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(true);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 13 selects slot 13. If slot 13 is already the only active slot among 0 to 20,
		// every write here asks for the state the slot already has, and no callbacks run.
		if(buy_text.cn == 13){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(true);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 14 selects slot 14. Each block makes exactly 21 SetActive calls, one per index
		// from 0 to 20, whatever was shown before.
		if(buy_text.cn == 14){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(true);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 15 selects slot 15. Traced from a previous value of 20: slot 15 comes on at the
		// sixteenth write, and slot 20 stays active until the last write of the block turns it
		// off.
		if(buy_text.cn == 15){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(true);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 16 selects slot 16. Elements after index 20, if the array has any, are left as
		// they are by this and every other block, so they can stay visible next to the chosen
		// slot.
		if(buy_text.cn == 16){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(true);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 17 selects slot 17. Turning a slot off also takes its children out of the active
		// hierarchy, so objects nested under a hidden slot disappear with it.
		if(buy_text.cn == 17){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(true);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 18 selects slot 18. From previous values 0 to 17, the old slot is off before this
		// one comes on.
		if(buy_text.cn == 18){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(true);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}
		// Value 19 selects slot 19. Only slot 20 is written after it, so from a previous value of
		// 20 both slots are active until that final write.
		if(buy_text.cn == 19){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(true);
			characters[20].gameObject.SetActive(false);
			
		}
		// Value 20 is the highest number tested. Any value above 20 or below 0 matches none of the
		// tests in Start. The slots then keep the active states they had when Start ran, as saved
		// in the scene or set by earlier code.
		if(buy_text.cn == 20){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			// This block's last write turns slot 20 on. Every previously shown slot in 0 to 19 has
			// already been turned off before slot 20's OnEnable runs.
			characters[20].gameObject.SetActive(true);
			
		}
     
	
}
	// Update is called once per frame
	void Update () {	
		// Repeats Start's selection every frame, so a change to buy_text.cn made by other code
		// appears by the next Update without any call into this class. Value 0 selects slot 0. For
		// a value outside 0 to 20 no test passes, the slots stay as the last matching block left
		// them, and the previous choice remains on screen.
		if(buy_text.cn == 0){
            // Because this runs every frame, a slot that other code turns on while buy_text.cn is
            // unchanged is turned off again at this component's next Update. The shown slot can
            // only be changed by changing the value.
            characters[0].gameObject.SetActive(true);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}
		// Value 1 selects slot 1. If the value goes from 1 to 2 between frames, this block runs on
		// the earlier frame and the block for 2 on the later one. That block's second write turns
		// slot 1 off before its third write turns slot 2 on.
		if(buy_text.cn == 1){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(true);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}
		// Value 2 selects slot 2. While the value stays at 2, each frame makes the same 21 calls.
		// Every slot already holds its requested state, so Unity changes nothing and no callbacks
		// fire.
		if(buy_text.cn == 2){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(true);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}
        // Value 3 selects slot 3. A jump from 3 straight to 17 is handled in one frame: the block
        // for 17 turns slot 3 off at its fourth write and slot 17 on at its eighteenth.
        if(buy_text.cn == 3){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(true);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}
		// Value 4 selects slot 4. From a previous value of 0, slot 0 is switched off at the first
		// write, slots 1 to 3 are written with no change, and slot 4 comes on at the fifth write.
		if(buy_text.cn == 4){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(true);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 5 selects slot 5. Whether a value written by another script in the same frame is
		// shown in that frame or the next depends on whether that script runs before or after this
		// Update.
		if(buy_text.cn == 5){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(true);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 6 selects slot 6. A negative value, such as -1, fails this and every other test,
		// leaving slot 6 shown if it was the last selection.
		if(buy_text.cn == 6){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(true);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 7 selects slot 7. An exception from one of these writes, such as one caused by a
		// missing slot, ends this Update call. The same exception repeats every frame while the
		// value stays in range.
		if(buy_text.cn == 7){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(true);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 8 selects slot 8. From a previous value of 14, slot 8 turns on at the ninth write,
		// and slot 14 stays active until the fifteenth.
		if(buy_text.cn == 8){
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(true);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 9 selects slot 9. Going to 9 from 10 and back to 10 on the next frame turns slot
		// 10 off and on again, so its components' OnDisable and then OnEnable run.
		if(buy_text.cn == 9){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(true);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 10 selects slot 10. If buy_text.cn has not changed since Start, the first Update
		// asks every slot for the state Start already gave it.
		if(buy_text.cn == 10){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(true);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 11 selects slot 11. While this component is disabled Update does not run, so a
		// value change made during that time shows only once the component is enabled again.
		if(buy_text.cn == 11){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(true);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 12 selects slot 12. From a previous value of 11, the twelfth write turns slot 11
		// off and the thirteenth turns slot 12 on, one write apart.
		if(buy_text.cn == 12){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(true);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 13 selects slot 13. Hiding works through the active flag, so hidden slots are not
		// only invisible: their components get no Update calls, and their renderers and colliders
		// are inactive.
		if(buy_text.cn == 13){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(true);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 14 selects slot 14. From a previous value of 2, slot 2 is turned off at the third
		// write, well before slot 14 comes on at the fifteenth.
		if(buy_text.cn == 14){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(true);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 15 selects slot 15. Only the active flags of the elements change, never the array
		// itself, so reordering slots in the Inspector changes which object each value shows.
		if(buy_text.cn == 15){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(true);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 16 selects slot 16. From a previous value of 18, slot 16 comes on at the
		// seventeenth write, and slot 18 goes off two writes later.
		if(buy_text.cn == 16){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(true);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 17 selects slot 17. If the value alternates between 17 and another number every
		// frame, the two slots flip each frame, and both receive OnEnable and OnDisable each time.
		if(buy_text.cn == 17){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(true);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}	
		// Value 18 selects slot 18. From a previous value of 19 or 20, slot 18 is turned on first,
		// and the old slot is turned off by one of the last two writes.
		if(buy_text.cn == 18){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(true);
			characters[19].gameObject.SetActive(false);
			characters[20].gameObject.SetActive(false);
			
		}
		// Value 19 selects slot 19. From a previous value of 0, slot 0 goes off at the first
		// write, and slot 19 comes on at the twentieth.
		if(buy_text.cn == 19){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(true);
			characters[20].gameObject.SetActive(false);
			
		}
		// Value 20 selects slot 20, the last number tested. As in Start, a value above it fails
		// every test here and leaves the current slot shown.
		if(buy_text.cn == 20){
			characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
            characters[3].gameObject.SetActive(false);
            characters[4].gameObject.SetActive(false);
            characters[5].gameObject.SetActive(false);
            characters[6].gameObject.SetActive(false);
            characters[7].gameObject.SetActive(false);
            characters[8].gameObject.SetActive(false);
            characters[9].gameObject.SetActive(false);
            characters[10].gameObject.SetActive(false);
            characters[11].gameObject.SetActive(false);
            characters[12].gameObject.SetActive(false);
            characters[13].gameObject.SetActive(false);
            characters[14].gameObject.SetActive(false);
            characters[15].gameObject.SetActive(false);
			characters[16].gameObject.SetActive(false);
			characters[17].gameObject.SetActive(false);
			characters[18].gameObject.SetActive(false);
			characters[19].gameObject.SetActive(false);
			// This final write is where slot 20's OnEnable runs if the slot was hidden. By then
			// the block has already turned the other 20 slots off, which ends this frame's update
			// of the characters.
			characters[20].gameObject.SetActive(true);
			
		}
		
	}
}
