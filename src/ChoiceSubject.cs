/*
 * Handles a press on an inventory slot: the pressed object's name decides which item becomes the
 * current selection, and the Inventory mode flags decide the branch (normal, exchange, cache, task
 * reward). Each branch writes the shared selection state (_currentSubject, _currentSubjNumber,
 * reternSubj and the Equipment flags), sets _TradeCost where a price applies, and then asks
 * Equipment to redraw a panel from that state. The mode checks are separate ifs rather than an
 * else chain, so the task reward branch can run after any of the others. A sound plays at the end
 * of every press.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ChoiceSubject : MonoBehaviour, IPointerDownHandler
{
	public void OnPointerDown(PointerEventData eventData)
	{
		// Normal mode only. The four worn-item slots select the equipped item and set equip_bool,
		// and they leave _TradeCost unchanged.
		if (!Inventory._Exchange && !Inventory._Cache)
		{
			if (base.gameObject.name == "EquipmentSuit")
			{
				Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].SuitChar;
				Equipment.equip_bool = true;
			}
			if (base.gameObject.name == "EquipmentWeapon")
			{
				Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar;
				Equipment.equip_bool = true;
			}
			if (base.gameObject.name == "EquipmentArtefact")
			{
				Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].ArtChar;
				Equipment.equip_bool = true;
			}
			if (base.gameObject.name == "EquipmentDetector")
			{
				Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].DetectorChar;
				Equipment.equip_bool = true;
			}
			// Backpack slots carry an index suffix from 0 to 9. Their price is cost times State as
			// a percent, then quartered with integer division: cost 1000 at State 80 gives 800,
			// then 200.
			for (int i = 0; i < 10; i++)
			{
				if (base.gameObject.name == "EquipmentBackpack" + i)
				{
					Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
					Equipment.equip_bool = false;
					Equipment.CABackpack_bool = false;
					Equipment.Dealer_bool = false;
					Inventory._currentSubjNumber = i;
					Equipment.reternSubj = i;
					Inventory._TradeCost = Inventory._currentSubject.CostSubject * (int)Inventory._currentSubject.State / 100;
					Inventory._TradeCost /= 4;
					break;
				}
			}
			// CABackpack slots show the backpack of the character at _currentCharacterNumber, not
			// the active one. Their price is tripled, so cost 1000 at State 80 gives 2400. When
			// both characters share the same TypeChInt, the price is recomputed as the quartered
			// value, 200.
			for (int j = 0; j < 10; j++)
			{
				if (base.gameObject.name == "CABackpack" + j)
				{
					Inventory._currentSubject = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[j];
					Equipment.equip_bool = false;
					Equipment.CABackpack_bool = true;
					Inventory._currentSubjNumber = j;
					Equipment.reternSubj = j;
					Inventory._TradeCost = Inventory._currentSubject.CostSubject * (int)Inventory._currentSubject.State / 100;
					Inventory._TradeCost *= 3;
					if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
					{
						Inventory._TradeCost = Inventory._currentSubject.CostSubject * (int)Inventory._currentSubject.State / 100;
						Inventory._TradeCost /= 4;
					}
					break;
				}
			}
			// This runs even when no slot name matched, so the panel redraws whatever selection
			// was already stored.
			Equipment.RefreshEquipmentPanel();
		}
		if (Inventory._Exchange)
		{
			// In exchange mode, backpack slots price the player's own item and DC slots price the
			// dealer's stock. Dealer 11 uses its own rates in both cases.
			for (int k = 0; k < 10; k++)
			{
				if (base.gameObject.name == "EquipmentBackpack" + k)
				{
					Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k];
					Equipment.equip_bool = false;
					Equipment.CABackpack_bool = false;
					Equipment.Dealer_bool = false;
					Inventory._currentSubjNumber = k;
					Equipment.reternSubj = k;
					if (Data.Points[Inventory._CurrentPoint[0]].DealerInt != 11)
					{
						// Two thirds of cost, scaled by State. Cost 1000 at State 50 gives 666,
						// then 33300, then 333.
						Inventory._TradeCost = Inventory._currentSubject.CostSubject * 2 / 3;
						Inventory._TradeCost *= (int)Inventory._currentSubject.State;
						Inventory._TradeCost /= 100;
					}
					// For dealer 11, non-artefact and non-mutant items get a quarter of cost
					// before State scaling: cost 1000 at State 60 gives 250, then 150.
					if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
					{
						if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.MutantsSubject)
						{
							// Cost 700 gives 800, and 400 at State 50.
							Inventory._TradeCost = Inventory._currentSubject.CostSubject * 8 / 7;
						}
						if (Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.Artefact && Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.MutantsSubject)
						{
							Inventory._TradeCost = Inventory._currentSubject.CostSubject / 4;
						}
						Inventory._TradeCost *= (int)Inventory._currentSubject.State;
						Inventory._TradeCost /= 100;
					}
					break;
				}
				if (base.gameObject.name == "DC" + k)
				{
					// The dealer's Product table row comes from DataManager.Status, indexed by the
					// active character's type and the point's ControlInt. The column is the slot
					// index.
					Inventory._currentSubject = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], k];
					Equipment.equip_bool = false;
					Equipment.CABackpack_bool = false;
					Equipment.Dealer_bool = true;
					Inventory._currentSubjNumber = k;
					Equipment.reternSubj = k;
					if (Data.Points[Inventory._CurrentPoint[0]].DealerInt != 11)
					{
						// Division runs before multiplication, so the remainder is dropped: cost
						// 1000 gives 333, then 1332. Dealer prices ignore State.
						Inventory._TradeCost = Inventory._currentSubject.CostSubject / 3 * 4;
					}
					if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
					{
						// For dealer 11, artefacts and mutant items sell at four times cost, and
						// other items at five thirds: cost 1000 gives 333, then 1665.
						if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.MutantsSubject)
						{
							Inventory._TradeCost = Inventory._currentSubject.CostSubject * 4;
						}
						if (Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.Artefact && Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.MutantsSubject)
						{
							Inventory._TradeCost = Inventory._currentSubject.CostSubject / 3 * 5;
						}
					}
					Equipment.RefreshDCPanel();
					break;
				}
			}
		}
		if (Inventory._Cache)
		{
			for (int l = 0; l < 10; l++)
			{
				// Cache mode selects items without pricing them. Cache_bool records whether the
				// pick came from the point's cache through a DC slot or from the player's
				// backpack.
				if (base.gameObject.name == "EquipmentBackpack" + l)
				{
					Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[l];
					Equipment.equip_bool = false;
					Equipment.CABackpack_bool = false;
					Equipment.Dealer_bool = false;
					Equipment.Cache_bool = false;
					Inventory._currentSubjNumber = l;
					Equipment.reternSubj = l;
				}
				if (base.gameObject.name == "DC" + l)
				{
					Inventory._currentSubject = Data.Points[Inventory._CurrentPoint[0]].Cache[l];
					Equipment.equip_bool = false;
					Equipment.CABackpack_bool = false;
					Equipment.Dealer_bool = false;
					Equipment.Cache_bool = true;
					Inventory._currentSubjNumber = l;
					Equipment.reternSubj = l;
					break;
				}
			}
			// The DC panel redraws after the loop whether or not a slot matched.
			Equipment.RefreshDCPanel();
		}
		if (Inventory._taskReward)
		{
			if (base.gameObject.name == "Reward")
			{
				Equipment.equip_bool = false;
				Equipment.CABackpack_bool = false;
				Equipment.Dealer_bool = false;
				Equipment.Reward_bool = true;
				Inventory._currentSubject = Inventory._RewardSubject;
			}
			for (int m = 0; m < 10; m++)
			{
				// Here the name comes from the object under the pointer's raycast, not from this
				// component's own object.
				if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + m)
				{
					Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[m];
					Equipment.equip_bool = false;
					Equipment.CABackpack_bool = false;
					Equipment.Dealer_bool = false;
					Equipment.reternSubj = m;
					Inventory._currentSubjNumber = m;
					Equipment.Reward_bool = false;
					break;
				}
			}
			Equipment.RefreshEquipmentPanel();
		}
		// The clip is loaded by its Resources path on every press, and it plays even when nothing
		// was selected.
		Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
		Inventory.SoundMenu.Play();
	}
}
