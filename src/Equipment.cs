/*
 * Handles drag-and-drop of items between the four equipment slots, the player's ten-slot backpack,
 * the other character's backpack, a dealer's goods, the current point's cache and a task reward.
 * It also lays those rows out to fit the screen width. OnBeginDrag finds the source by the name of
 * the object under the pointer, takes one item out of it into Inventory._currentSubject, records
 * the origin in static flags and prices it in Inventory._TradeCost. OnDrag keeps the icon on the
 * pointer, and OnEndDrag stores the item by the drop target's name, moving cash through
 * TradeLifeAndChangeDead. Inventory's mode flags choose which blocks run, and Start must cache the
 * scene objects in the static fields before any handler or refresh method is used.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// All fields and helper methods are static, so every Equipment component shares one held item, one
/// set of origin flags and one set of scene references. Slots are recognised only by GameObject
/// name: EquipmentSuit, EquipmentWeapon, EquipmentArtefact, EquipmentDetector, EquipmentBackpack0
/// to 9, CABackpack0 to 9, DC0 to 9, CurtainInventory, Basket, UseSubject and Reward. Renaming one
/// of these objects in the scene detaches it from every branch without raising any error.
/// </summary>
public class Equipment : MonoBehaviour, IDragHandler, IEndDragHandler, IBeginDragHandler
{

    // Это скрипт отвечает за инвентарь
    public static GameObject CharPanel = null, CharSuit = null, CharWeapon = null, CharArtefact = null, CharDetector = null, Backpack = null, BackpackPanel = null, ContrAgentBackpack = null,
        ClickPosition = null, ContrAgentBackpackPanel = null, DCPanel = null, DC = null, BasketGO = null, UseGO = null, RewardGO = null, EquipmentPanel = null;   // Игровые объекты на сцене
    /// <summary>
    /// Origin flags for the current drag: equip_bool for an equipment slot, CABackpack_bool for the
    /// other character's backpack, Dealer_bool for the dealer row, Cache_bool for the cache row and
    /// Reward_bool for the reward slot. OnBeginDrag writes them and OnEndDrag reads them to decide
    /// where an unplaced item goes and which way money moves. Not every source block resets every
    /// flag, so a flag a block does not touch keeps its value from an earlier drag.
    /// </summary>
    public static bool equip_bool = false, CABackpack_bool = false, Dealer_bool = false, Cache_bool = false, Reward_bool = false;     // Состояние
    /// <summary>
    /// Holds the index of the slot the item was taken from at drag start. Each drop that stacks or
    /// places the item overwrites it with the index of the slot it landed in, always together with
    /// Inventory._currentSubjNumber.
    /// </summary>
    public static int reternSubj;   // Возвращения предмета
    /// <summary>
    /// Width bookkeeping for the slot rows. In each refresh the field first accumulates width units
    /// (2 or 4 per slot), then is replaced by Screen.width divided by that sum, so within one call
    /// it holds a count and afterwards a pixel width per unit. wBi serves the player's backpack
    /// row; wB serves the other character's row or the dealer/cache row.
    /// </summary>
    public static float wB = 0, wBi = 0;    // Размер
    /// <summary>
    /// The item that the drop code writes into a destination slot. In the blocks that take from an
    /// equipment slot, a backpack or the cache, OnBeginDrag copies the source item's State into it.
    /// The stack searches compare NameSubject and State, sometimes against this field and sometimes
    /// against Inventory._currentSubject.
    /// </summary>
    public static ConstructorSubject SlotSubject;   // Предмет который движется
    

    /// <summary>
    /// Picks up one item when a drag starts. The mode blocks below are separate ifs: the first runs
    /// only when none of _Exchange, _Cache or _taskReward is set, and the others run for their own
    /// flag. Within a block the source is found by the raycast object's name, one item is removed
    /// from it, the origin flags and price are set, and the relevant panel is redrawn so the source
    /// already shows the item as taken.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Inventory._CurtainState is switched off for the whole drag and switched back on as one
        // of OnEndDrag's last steps. The basket target is shown so that dropping on it discards
        // the item; later checks in this method hide it again for quest items and for items the
        // player does not yet own.
        Inventory._CurtainState.SetActive(false);
        BasketGO.SetActive(true);
        // Only items of type OtherSubject get the Use target. The test reads
        // Inventory._currentSubject as it stands when the drag starts, before any block below
        // assigns a new item to it.
        if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.OtherSubject) UseGO.SetActive(true);

        // Plain inventory or character-information screen. Sources here are the four equipment
        // slots, the player's backpack slots and the other character's backpack slots. SlotSubject
        // is replaced by a new empty item before any of them is checked.
        if (!Inventory._Exchange && !Inventory._Cache && !Inventory._taskReward)
        {


            SlotSubject = new NoneSub(); // Предмет без значений.
            CABackpack_bool = false;
            Dealer_bool = false;

            
            // The suit slot can be emptied by dragging only when its item is not named Свитер.
            // When an equipment drag leaves the suit slot empty, OnEndDrag puts a new Sweater into
            // it, so the suit slot is not left empty after such a drag.
            if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentSuit" && Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject != "Свитер")
            {
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].SuitChar;
                // equip_bool marks an equipment-slot origin. OnEndDrag's inventory branch for this
                // flag sends the item back into the slot for its TypeSubj whenever the backpack or
                // basket does not take it.
                equip_bool = true;
                ReloadSubject.ChangeOfCerrentSubject();
                // The State is read from the equipped item before the next line replaces the slot
                // with a new empty item. If these two lines were swapped, SlotSubject would
                // receive the empty item's State instead of the real one, and later stack matching
                // by State would fail.
                SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].SuitChar.State;
                Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new NoneSub();
            }

            // The weapon, artefact and detector slots have no exception like the suit's. They are
            // cleared on every drag that starts on them, even when they already hold an empty
            // item, in which case an empty item is picked up and the icon shows the placeholder.
            if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentWeapon")
            {
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar;
                equip_bool = true;
                ReloadSubject.ChangeOfCerrentSubject();
                SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State;
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new NoneSub();
            }

            // Artefact slot: the same steps as the weapon slot. The equipped item becomes the held
            // item, equip_bool is set, State is copied into SlotSubject, and the slot gets a new
            // empty item.
            if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentArtefact")
            {
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].ArtChar;
                equip_bool = true;
                ReloadSubject.ChangeOfCerrentSubject();
                SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].ArtChar.State;
                Data.CharacterD[CharacterMotion._curCharacter].ArtChar = new NoneSub();
            }
            // Detector slot: the same steps again. After all four checks at most one has matched,
            // because the raycast hit only one object.
            if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentDetector")
            {
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].DetectorChar;
                equip_bool = true;
                ReloadSubject.ChangeOfCerrentSubject();
                SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.State;
                Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = new NoneSub();
            }

            // Checks the ten backpack slot names and the ten other-character slot names for index
            // i. When one matches, one item is taken and the loop breaks, so one drag takes at
            // most one item. The bound 10 matches the ten EquipmentBackpack and CABackpack objects
            // sized in Start and the ten-entry CharBackpack arrays read everywhere in this class.
            for (int i = 0; i < 10; i++)
            {
                if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                {
                    // A slot whose Stack is 1 or less is replaced by a new empty item. A larger
                    // stack stays in its slot and its Stack drops by one. Example: with Stack 3
                    // the slot keeps the item and shows 2 after the refresh; with Stack 1 the slot
                    // shows the Slot128 placeholder.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack <= 1)
                    {
                        Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();
                        SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State;
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new NoneSub();
                    }
                    else
                    {
                        Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();
                        SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State;
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack--;
                    }

                    // A backpack origin clears equip_bool, CABackpack_bool and Dealer_bool.
                    // OnEndDrag then treats the item as the player's own: it can be used,
                    // discarded, equipped, kept, or put into the other character's backpack as a
                    // sale.
                    equip_bool = false;
                    CABackpack_bool = false;
                    Dealer_bool = false;
                    // The source index goes into both reternSubj and Inventory._currentSubjNumber.
                    // The drop code later overwrites them with the index of the slot the item
                    // finally lands in.
                    reternSubj = i;
                    Inventory._currentSubjNumber = i;
                    // Resale price for an item from the player's own backpack: cost scaled by
                    // State as a percentage, then quartered. Cost 1000 at State 80 gives
                    // 1000*80/100 = 800, then 800/4 = 200. TradeLifeAndChangeDead takes this
                    // amount from the other character and gives it to the player if the item is
                    // dropped into the other character's backpack on the character-information
                    // screen.
                    Inventory._TradeCost = Inventory._currentSubject.CostSubject * (int)Inventory._currentSubject.State / 100;
                    Inventory._TradeCost /= 4;
                    break;
                }

                // Source is the other character's backpack, indexed by
                // Inventory._currentCharacterNumber rather than CharacterMotion._curCharacter. The
                // basket is hidden at once, and the check after the loop hides it again together
                // with the Use target, because such an item may only be bought into the player's
                // backpack or returned.
                if (eventData.pointerCurrentRaycast.gameObject.name == "CABackpack" + i)
                {
                    BasketGO.SetActive(false);

                    // The removal rule matches the player's backpack: one item empties the slot, a
                    // larger stack loses one. Here an emptied slot receives Data._NoneSubject
                    // rather than a new empty item.
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack <= 1)
                    {
                        Inventory._currentSubject = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();
                        SlotSubject.State = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].State;
                        Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i] = Data._NoneSubject;
                    }
                    else
                    {
                        Inventory._currentSubject = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();
                        SlotSubject.State = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].State;
                        Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack--;
                    }

                    equip_bool = false;
                    // CABackpack_bool true tells OnEndDrag that the item still belongs to the
                    // other character. A drop into the player's backpack counts as a purchase with
                    // the player paying, and every other outcome returns the item to the other
                    // character's backpack.
                    CABackpack_bool = true;
                    reternSubj = i;
                    Inventory._currentSubjNumber = i;
                    // Purchase price from another character: cost scaled by State, then tripled.
                    // Cost 1000 at State 80 gives 800*3 = 2400. If both characters have the same
                    // TypeChInt, the next block replaces it with the resale rate, 800/4 = 200.
                    // OnEndDrag checks the player's Cash against this price before allowing the
                    // purchase.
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


            // The drag icon takes the picked item's texture at native size and jumps to the
            // pointer. When nothing was picked (name None), it shows the Slot128 placeholder
            // instead and keeps its previous size and position.
            if (Inventory._currentSubject.NameSubject != "None")
            {
                // SetNativeSize makes the icon as large as the item texture in pixels. The
                // position is set here because OnDrag moves the icon only on later pointer motion,
                // so without this line the icon would first appear where the previous drag left
                // it.
                ClickPosition.GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
                ClickPosition.GetComponent<RawImage>().SetNativeSize();
                ClickPosition.transform.position = eventData.position;
            }


            if (Inventory._currentSubject.NameSubject == "None")
            {
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }


            // A drag that starts on the CurtainInventory object always holds nothing, whatever
            // _currentSubject was before. The icon is reset to the placeholder to match.
            if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory")
            {
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }
            // Redrawn immediately so the source slot shows its reduced count or the placeholder
            // while the icon is in hand. RefreshEquipmentPanel draws only for the _Inventory,
            // _CharacterInformation or _taskReward modes.
            RefreshEquipmentPanel();
        }

        // Dealer screen. Only backpack slots (items to sell) and DC slots (the dealer's goods, to
        // buy) are recognised as sources here. The price is computed now and used unchanged when
        // the drag ends.
        if (Inventory._Exchange)
        {
            for (int i = 0; i < 10; i++)
            {

                if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                {
                    // Removal from the player's backpack follows the same rule as on the other
                    // screens. A single item leaves Data._NoneSubject in the slot; a larger stack
                    // loses one and keeps its place.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack <= 1)
                    {
                        Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();

                        SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State;
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Data._NoneSubject;
                    }
                    else
                    {
                        Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();

                        SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State;
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack--;
                    }

                    // A backpack origin clears Dealer_bool, so OnEndDrag treats a drop on the DC
                    // row as a sale to the dealer rather than a cancelled purchase.
                    equip_bool = false;
                    CABackpack_bool = false;
                    Dealer_bool = false;
                    reternSubj = i;
                    Inventory._currentSubjNumber = i;

                    // This is the sale price to a regular dealer: two thirds of the cost, scaled
                    // by State. Cost 1000 gives 1000*2/3 = 666, then 666*80/100 = 532 at State 80.
                    if (Data.Points[Inventory._CurrentPoint[0]].DealerInt != 11)
                    {
                        Inventory._TradeCost = Inventory._currentSubject.CostSubject * 2 / 3;
                        Inventory._TradeCost *= (int)Inventory._currentSubject.State;
                        Inventory._TradeCost /= 100;
                    }
                    // A point whose DealerInt is 11 uses its own sale table chosen by TypeSubj.
                    // Both of its cases pass through the same State scaling after them, while the
                    // ordinary branch above does its scaling inside its own block.
                    if(Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
                    {
                        // Artefacts and MutantsSubject items get the higher rate at this dealer.
                        // Every other type falls into the next test, which covers exactly the
                        // remaining types, so each item gets one of the two rates.
                        if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.MutantsSubject)
                        {
                            // Cost 1000 gives 1000*8/7 = 1142, then 1142*80/100 = 913 at State 80.
                            Inventory._TradeCost = Inventory._currentSubject.CostSubject * 8 / 7;
                        }
                        if (Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.Artefact && Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.MutantsSubject)
                        {
                            // Cost 1000 gives 250, then 250*80/100 = 200 at State 80.
                            Inventory._TradeCost = Inventory._currentSubject.CostSubject / 4;
                        }
                        // The State scaling is written as multiply then divide on _TradeCost
                        // itself, so the result depends on the base price set just above for this
                        // item type.
                        Inventory._TradeCost *= (int)Inventory._currentSubject.State;
                        Inventory._TradeCost /= 100;
                    }

                    // In exchange mode RefreshDCPanel redraws both the player's backpack row and
                    // the dealer row. It is called inside the loop here, just before the break,
                    // and only for the matched slot.
                    RefreshDCPanel();
                    break;
                }


                // Buying from the dealer. The item is read from the dealer's Product table: the
                // row is DataManager.Status for the player's TypeChInt and the point's ControlInt,
                // the column is i. Nothing is written back to that table and SlotSubject.State is
                // not set, so the dealer's stock stays as it was whatever happens to the drag.
                if (eventData.pointerCurrentRaycast.gameObject.name == "DC" + i)
                {

                    // Dealer goods cannot be discarded, so the basket is hidden as soon as one is
                    // picked. The Dealer_bool check after all mode blocks also hides the Use
                    // target.
                    BasketGO.SetActive(false);

                    // This is the same Product index that RefreshDCPanel uses to draw the DC row.
                    // The goods shown in slot i are therefore the goods a drag from DC slot i
                    // picks up.
                    Inventory._currentSubject = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt],i];
                    ReloadSubject.ChangeOfCerrentSubject();

                    equip_bool = false;
                    CABackpack_bool = false;
                    // Dealer_bool true makes OnEndDrag charge the player when the item is dropped
                    // on a backpack slot and the player can afford it. Every other drop simply
                    // drops the held item.
                    Dealer_bool = true;

                    Inventory._currentSubjNumber = i;

                    reternSubj = i;

                    // Purchase prices ignore State. At an ordinary dealer the price is Cost/3*4,
                    // with the division done first, so 1000 gives 333*4 = 1332. At dealer 11,
                    // artefacts and MutantsSubject items cost four times their value (1000 gives
                    // 4000), and all other items Cost/3*5 (1000 gives 333*5 = 1665).
                    if (Data.Points[Inventory._CurrentPoint[0]].DealerInt != 11)
                    {
                        Inventory._TradeCost = Inventory._currentSubject.CostSubject / 3 * 4;
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
                    {
                        if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.MutantsSubject)
                        {
                            Inventory._TradeCost = Inventory._currentSubject.CostSubject * 4;
                        }
                        if (Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.Artefact && Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.MutantsSubject)
                        {
                            Inventory._TradeCost = Inventory._currentSubject.CostSubject / 3 * 5;
                        }
                    }

                    // Redraws the player's backpack and the dealer row. The dealer row is
                    // unchanged by this drag, since its stock was not touched.
                    RefreshDCPanel();
                    break;
                }
            }
            if (Inventory._currentSubject.NameSubject != "None")
            {
                ClickPosition.GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
                ClickPosition.GetComponent<RawImage>().SetNativeSize();
                ClickPosition.transform.position = eventData.position;
            }
            if (Inventory._currentSubject.NameSubject == "None")
            {
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }
            if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory")
            {
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }
        }

        // Cache screen. Items move between the player's backpack and the point's Cache array,
        // shown in the DC row, without money, so _TradeCost is set to 0 for both sources. The
        // backpack and cache are checked in separate loops, but only one name can match the
        // raycast object.
        if (Inventory._Cache)
        {
            for (int i = 0; i < 10; i++)
            {
                if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack <= 1)
                    {
                        Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();

                        SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State;
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Data._NoneSubject;
                    }
                    else
                    {
                        Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();

                        SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State;
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack--;
                    }

                    equip_bool = false;
                    CABackpack_bool = false;
                    Dealer_bool = false;
                    // Cache_bool false marks a backpack origin. OnEndDrag then returns an unplaced
                    // item to the backpack instead of the cache.
                    Cache_bool = false;
                    reternSubj = i;
                    Inventory._currentSubjNumber = i;
                    // The price is zeroed so no amount from an earlier trade stays in _TradeCost
                    // while the cache screen is open.
                    Inventory._TradeCost = 0;
                    RefreshDCPanel();
                    break;
                }
            }

            // Cache slots reuse the DC0 to DC9 objects that show dealer goods on the dealer
            // screen. Which data they stand for depends only on which mode flag is set.
            for (int i = 0; i < 10; i++)
            {
                if (eventData.pointerCurrentRaycast.gameObject.name == "DC" + i)
                {
                    // Data.Points[Inventory._CurrentPoint[0]] is the point the player stands at.
                    // Removal follows the backpack rule: Stack 1 or less empties the cache slot
                    // with a new empty item, a larger stack loses one.
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack <= 1)
                    {
                        Inventory._currentSubject = Data.Points[Inventory._CurrentPoint[0]].Cache[i];
                        ReloadSubject.ChangeOfCerrentSubject();
                        SlotSubject.State = Data.Points[Inventory._CurrentPoint[0]].Cache[i].State;
                        Data.Points[Inventory._CurrentPoint[0]].Cache[i] = new NoneSub();

                    }
                    else
                    {
                        Inventory._currentSubject = Data.Points[Inventory._CurrentPoint[0]].Cache[i];
                        ReloadSubject.ChangeOfCerrentSubject();
                        SlotSubject.State = Data.Points[Inventory._CurrentPoint[0]].Cache[i].State;
                        Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack--;
                    }

                    equip_bool = false;
                    CABackpack_bool = false;
                    Dealer_bool = false;
                    // Cache_bool true makes OnEndDrag return an unplaced item to the cache rather
                    // than to the backpack, so dropping it on empty space does not move it into
                    // the backpack.
                    Cache_bool = true;
                    Inventory._currentSubjNumber = i;
                    reternSubj = i;
                    Inventory._TradeCost = 0;
                    RefreshDCPanel();
                    break;
                }
            }
            // Icon setup for the cache screen: the item's texture at native size on the pointer,
            // or the placeholder when nothing was picked.
            if (Inventory._currentSubject.NameSubject != "None")
            {
                ClickPosition.GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
                ClickPosition.GetComponent<RawImage>().SetNativeSize();
                ClickPosition.transform.position = eventData.position;
            }
            if (Inventory._currentSubject.NameSubject == "None")
            {
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }

            if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory")
            {
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }
        }

        // Task reward screen. The object named Reward holds the one reward item,
        // Inventory._RewardSubject. Backpack items can be dragged too, but OnEndDrag only lets
        // them go back to the backpack, be used, or be discarded.
        if (Inventory._taskReward)
        {
            // For the reward source SlotSubject.State is not set and SlotSubject is not reset
            // first, unlike the plain inventory block. Only ReloadSubject.ChangeOfCerrentSubject
            // runs between taking the reward and clearing the slot.
            if (eventData.pointerCurrentRaycast.gameObject.name == "Reward")
            {
                equip_bool = false;
                CABackpack_bool = false;
                Dealer_bool = false;
                Reward_bool = true;
                // The reward slot is emptied immediately. If the drag ends anywhere other than a
                // backpack slot that accepts it, OnEndDrag writes SlotSubject back into
                // _RewardSubject.
                Inventory._currentSubject = Inventory._RewardSubject;
                ReloadSubject.ChangeOfCerrentSubject();
                Inventory._RewardSubject = new NoneSub();
                // The icon gets the reward texture but is not moved to the pointer here, unlike
                // the other sources. It reaches the pointer on the first OnDrag call.
                ClickPosition.GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
                ClickPosition.GetComponent<RawImage>().SetNativeSize();
            }
            // Backpack origin on the reward screen. Reward_bool is cleared, so the drop code
            // returns the item to the backpack instead of into the reward slot.
            for (int i = 0; i < 10; i++)
            {

                if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack <= 1)
                    {
                        Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();

                        SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State;
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Data._NoneSubject;
                    }
                    else
                    {
                        Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                        ReloadSubject.ChangeOfCerrentSubject();

                        SlotSubject.State = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State;
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack--;
                    }

                    equip_bool = false;
                    CABackpack_bool = false;
                    Dealer_bool = false;
                    Cache_bool = false;
                    Reward_bool = false;
                    reternSubj = i;
                    Inventory._currentSubjNumber = i;

                    // This block sets the icon texture itself rather than using the shared icon
                    // code the other modes run after their loops, and it leaves the position to
                    // OnDrag.
                    ClickPosition.GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
                    ClickPosition.GetComponent<RawImage>().SetNativeSize();

                    Inventory._TradeCost = 0;

                    // RefreshDCPanel draws only when _Exchange or _Cache is set. The reward
                    // screen's redraw comes from the RefreshEquipmentPanel call after this loop.
                    RefreshDCPanel();
                    break;
                }
            }
            // Redraws the reward slot and the backpack row through RefreshEquipmentPanel's
            // _taskReward block.
            RefreshEquipmentPanel();
        }

        // Quest items cannot be discarded. An inactive GameObject receives no pointer raycasts, so
        // with the basket hidden a drop there cannot hit it.
        if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.QuestSubject) BasketGO.SetActive(false);

        // Items the player does not own yet, from the other character's backpack or the dealer's
        // row, cannot be discarded or used, so both targets are hidden for them.
        if (CABackpack_bool || Dealer_bool)
        {
            BasketGO.SetActive(false);
            UseGO.SetActive(false);
        }
    }

    // Перетаскивание подмета
    public void OnDrag(PointerEventData eventData)
    {
        // Runs for every pointer move while dragging and only repositions the icon. The icon's
        // texture and size were set when the drag began.
        ClickPosition.transform.position = eventData.position;
    }

    // Действие после перетаскивания
    public void OnEndDrag(PointerEventData eventData)
    {
        // Если инвентарь и состояние equip_bool true(слоты одеты), то
        if (Inventory._Inventory && equip_bool == true)
        {
            // OnEndDrag places the held item through a chain of separate ifs keyed by the drop
            // target's name. A branch that stores or discards the item sets
            // Inventory._currentSubject to an empty item, and later branches test for NameSubject
            // None and skip. Clearing after placing is therefore what stops an item from being
            // stored twice. This first branch handles an item taken from an equipment slot in the
            // inventory screen.
            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
            Inventory.SoundMenu.Play();

            // Удаление предмета в корзине
            if (eventData.pointerCurrentRaycast.gameObject.name == "Basket")
            {
                // Dropping on the basket discards the item and leaves its equipment slot empty.
                // The suit slot is the exception: it gets a new Sweater at the end of this branch.
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); ;
            }

            // Если предмет отпущен в слоте экипировки, то
            if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentSuit" || eventData.pointerCurrentRaycast.gameObject.name == "EquipmentWeapon"
                || eventData.pointerCurrentRaycast.gameObject.name == "EquipmentArtefact" || eventData.pointerCurrentRaycast.gameObject.name == "EquipmentDetector")
            {
                // Any of the four equipment slots accepts the drop. The item goes back to the slot
                // matching its TypeSubj, not the slot it landed on, so a weapon dropped on the
                // suit slot returns to the weapon slot. _currentSubject is not cleared here, so
                // the fallback block below repeats the same assignment and then clears it.
                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Detector)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }
            }

            // Если предмет выкинут в огрывой инвентарь то, 
            if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory" && Inventory._currentSubject.NameSubject != "None")

            {
                // A drop on the curtain cancels the move. The item returns to the equipment slot
                // for its type and the held item is then cleared.
                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Detector)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                Inventory._currentSubject = new NoneSub();
            }

            // если был предмет на окне экипировки на рюкзаке, то
            for (int i = 0; i < 10; i++)
            {
                // Unequipping by dropping on any backpack slot. The drop target does not choose
                // the position: a stack with the same NameSubject and State gains one first,
                // otherwise the first slot named None takes SlotSubject. Example: unequipping a
                // weapon at State 80 while slot 3 holds the same weapon at State 80 turns slot 3's
                // count from 1 into 2.
                if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                {
                    // Ищем в инвентаре предмет, если нашли, то + 1 к стаку
                    for (int x = 0; x < 10; x++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == SlotSubject.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == SlotSubject.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory._currentSubjNumber = x;
                            reternSubj = x;
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }

                    // если не найден, ищем свободный слот и закидываем туда
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        // If all ten backpack slots are occupied and none matches, nothing is
                        // stored and _currentSubject stays set. The fallback block below then puts
                        // the item back into its equipment slot, so a full backpack refuses the
                        // move instead of losing the item.
                        for (int y = 0; y < 10; y++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[y].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[y] = SlotSubject;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory._currentSubjNumber = y;
                                reternSubj = y;
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }
            }
            // Если предмета еще нет то проделываем то==же самое
            if (Inventory._currentSubject.NameSubject != "None")
            {
                // Fallback for every other drop target and for a full backpack. The item returns
                // to the equipment slot for its TypeSubj, the placeholder icon is restored, and
                // the belt sound plays again.
                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Detector)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = SlotSubject;
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                Inventory.SoundMenu.Play();
                Inventory._currentSubject = new NoneSub();
            }


            // Covers the suit being discarded or moved into the backpack. Since the item named
            // Свитер cannot be dragged out of the suit slot, this keeps that slot occupied after
            // every equipment drag.
            if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject == "None") Data.CharacterD[CharacterMotion._curCharacter].SuitChar = new Sweater();


            // RefreshEquipmentPanel draws the equipment slots only while _Inventory is set, which
            // is true in this branch.
            RefreshEquipmentPanel();
        }
        
        // Inventory screen, item taken from the backpack, or a drag that picked nothing. Targets
        // are the Use target, the basket and the four equipment slots; everything else falls
        // through to the return-to-backpack block further down.
        if (Inventory._Inventory && equip_bool == false)
        {
            // Unlike the equipment branch above, the sound here is the held item's own AudioSlot,
            // played before any target is checked.
            Inventory.SoundMenu.clip = Inventory._currentSubject.AudioSlot;
            Inventory.SoundMenu.Play();

            // Dropping on the Use target calls II.UsingSubject and resets the icon.
            // _currentSubject is not cleared in this block, so if it is still held afterwards, the
            // fallback below puts it back into the backpack.
            if (eventData.pointerCurrentRaycast.gameObject.name == "UseSubject")
            {
                II.UsingSubject();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }

            // Удаление предмета в корзине
            if (eventData.pointerCurrentRaycast.gameObject.name == "Basket")
            {
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); ;
            }

            // Dropping a backpack item on any equipment slot equips it in the slot for its
            // TypeSubj. _no records whether the previously equipped item has been dealt with,
            // either stored in the backpack or found empty. Only then does SlotSubject enter the
            // slot, so the old item is not overwritten when the backpack has no room for it.
            if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentSuit" || eventData.pointerCurrentRaycast.gameObject.name == "EquipmentWeapon"
                || eventData.pointerCurrentRaycast.gameObject.name == "EquipmentArtefact" || eventData.pointerCurrentRaycast.gameObject.name == "EquipmentDetector")
            {
                bool _no = false;
                // The item named Свитер is not kept: a suit dropped on the slot while it is worn
                // simply replaces it, without the stacking search.
                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject == "Свитер")
                {
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = SlotSubject;
                    Inventory._currentSubject = new NoneSub();
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }

                // Another suit is worn, so it is stored first, stacking with a matching
                // NameSubject and State or taking the first slot named None. If the new suit was a
                // single backpack item, its slot was emptied at drag start, so at least one free
                // slot exists. If it came from a larger stack, the backpack may be full.
                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject != "Свитер")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Data.CharacterD[CharacterMotion._curCharacter].SuitChar.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory._currentSubjNumber = i;
                            reternSubj = i;
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            _no = true;
                            break;
                        }
                    }



                    // если не найден, ищем свободный слот и закидываем туда
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Data.CharacterD[CharacterMotion._curCharacter].SuitChar;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory._currentSubjNumber = i;
                                reternSubj = i;
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                _no = true;
                                break;
                            }
                        }
                    }
                    // The new suit is worn only after the old one found a place. Otherwise
                    // _currentSubject is still held and the return block below puts the dragged
                    // suit back into the backpack.
                    if (_no == true)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar = SlotSubject;
                        Inventory._currentSubject = new NoneSub();
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    }
                }

                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon)
                {
                    // An empty weapon slot has nothing to store, so the new weapon goes straight in.
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.NameSubject == "None") _no = true;
                    // The loop conditions also test _no, so when the weapon slot was empty both
                    // searches end at once and the new weapon is equipped without storing
                    // anything.
                    for (int i = 0; i < 10 && !_no; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory._currentSubjNumber = i;
                            reternSubj = i;
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            _no = true;
                            break;
                        }
                    }

                    // если не найден, ищем свободный слот и закидываем туда
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10 && !_no; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory._currentSubjNumber = i;
                                reternSubj = i;
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                _no = true;
                                break;
                            }
                        }
                    }

                    // SlotSubject becomes the weapon only after the old weapon was stacked, placed
                    // in a free slot, or found to be absent.
                    if (_no == true)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = SlotSubject;
                        Inventory._currentSubject = new NoneSub();
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    }
                }

                // Artefact slot follows the same order: an empty slot sets _no directly, the
                // stacking search runs only while _no is false, and SlotSubject is equipped once
                // _no is true.
                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].ArtChar.NameSubject == "None") _no = true;
                    for (int i = 0; i < 10 && !_no; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Data.CharacterD[CharacterMotion._curCharacter].ArtChar.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Data.CharacterD[CharacterMotion._curCharacter].ArtChar.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory._currentSubjNumber = i;
                            reternSubj = i;
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            _no = true;
                            break;
                        }
                    }

                    // если не найден, ищем свободный слот и закидываем туда
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Data.CharacterD[CharacterMotion._curCharacter].ArtChar;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory._currentSubjNumber = i;
                                reternSubj = i;
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                _no = true;
                                break;
                            }
                        }
                    }
                    if (_no == true)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].ArtChar = SlotSubject;
                        Inventory._currentSubject = new NoneSub();
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    }
                }

                // Detector slot, the same order again: store the worn detector by stacking or in a
                // free slot, or accept an empty slot, then equip SlotSubject when _no is set.
                if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Detector)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject == "None") _no = true;
                    for (int i = 0; i < 10 && !_no; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory._currentSubjNumber = i;
                            reternSubj = i;
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            _no = true;
                            break;
                        }
                    }

                    // если не найден, ищем свободный слот и закидываем туда
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Data.CharacterD[CharacterMotion._curCharacter].DetectorChar;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory._currentSubjNumber = i;
                                reternSubj = i;
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                _no = true;
                                break;
                            }
                        }
                    }
                    if (_no == true)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = SlotSubject;
                        Inventory._currentSubject = new NoneSub();
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    }
                }

                // если был предмет на окне экипировки на рюкзаке, то
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    // Still held here when the dropped item's TypeSubj matches none of the four
                    // equipment types, or when the old item found no room. It goes back to the
                    // backpack, stacking by SlotSubject's NameSubject and State first, then taking
                    // the first slot named None.
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == SlotSubject.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == SlotSubject.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory._currentSubjNumber = i;
                            reternSubj = i;
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = SlotSubject;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory._currentSubjNumber = i;
                                reternSubj = i;
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }
            }
            // A drop on the curtain or on any other place that took nothing returns the item to
            // the backpack by stacking or taking the first free slot.
            if (Inventory._currentSubject.NameSubject != "None")
            {
                for (int i = 0; i < 10; i++)
                {
                    // This stack search compares with _currentSubject, while the free-slot search
                    // stores SlotSubject. When the item came from a stack of two or more, its slot
                    // still has the same name and State, so the item rejoins it. Example: taking
                    // one of 3 items leaves 2 in the slot; dropping it on empty space brings that
                    // slot back to 3.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        Inventory._currentSubjNumber = i;
                        reternSubj = i;
                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();
                        Inventory._currentSubject = new NoneSub();
                        break;
                    }
                }

                // When the search finds no match, the item takes the first slot named None, which
                // for a single item is usually the slot it was taken from.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = SlotSubject;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory._currentSubjNumber = i;
                            reternSubj = i;
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }
                }
            }
            // Drop on a backpack slot: the same stack-then-free-slot placement, reached with work
            // to do only while the item is still held after the return block above.
            for (int i = 0; i < 10; i++)
            {
                if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                {
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject &&
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == Inventory._currentSubject.State)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory._currentSubjNumber = x;
                                    reternSubj = x;
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "None")
                                    {
                                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = SlotSubject;
                                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                        Inventory._currentSubjNumber = x;
                                        reternSubj = x;
                                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        Inventory.SoundMenu.Play();
                                        Inventory._currentSubject = new NoneSub();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Redraws the equipment slots and the backpack row after the move.
            RefreshEquipmentPanel();
        }
        
        // Character-information screen with an item that did not come from the other character's
        // backpack. The player can use it, discard it, keep it in the own backpack, or sell it by
        // dropping it on a CABackpack slot at the price set when the drag began.
        if (Inventory._CharacterInformation && CABackpack_bool == false)
        {
            // Use target: II.UsingSubject is called and the icon reset. The held item is not
            // cleared here, so the return block at the end of this branch still sees it if it is
            // held.
            if (eventData.pointerCurrentRaycast.gameObject.name == "UseSubject")
            {
                

                II.UsingSubject();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }

            // Quest items are put back into the player's backpack right away, stacking first, so
            // _currentSubject is empty before the sale check and a quest item is not placed in the
            // other character's backpack.
            if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.QuestSubject)
            {

                for (int i = 0; i < 10; i++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject &&
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();
                        Inventory._currentSubject = new NoneSub();
                        break;
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Inventory._currentSubject;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }
                }
            }

            // Удаление предмета в корзине
            if (eventData.pointerCurrentRaycast.gameObject.name == "Basket")
            {
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); ;
            }



            // A drop on the curtain returns the item to the player's own backpack, stacking with a
            // matching NameSubject and State first.
            if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory" && Inventory._currentSubject.NameSubject != "None")
            {
                for (int i = 0; i < 10; i++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject &&
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();
                        Inventory._currentSubject = new NoneSub();
                        break;
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = SlotSubject;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }
                }
            }

            // A drop on one of the player's own backpack slots keeps the item there. No money
            // moves, and the slot that was hit does not choose the position.
            for (int i = 0; i < 10; i++)
            {
                if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                {
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int x = 0; x < 10; x++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject &&
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == Inventory._currentSubject.State)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "None")
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = Inventory._currentSubject;
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Sale to the other character. It needs their Cash to be at least _TradeCost and a
            // non-zero DataManager.Status entry for the two types, unless their Life is false,
            // which skips both tests. && binds tighter than ||, so this reads (cash and status) or
            // not alive. The if has no braces and controls the whole loop below. Example: price
            // 200 against 150 Cash on a live character is refused.
            if (Data.CharacterD[Inventory._currentCharacterNumber].Cash >= Inventory._TradeCost && DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt] != 0 || !Data.CharacterD[Inventory._currentCharacterNumber].Life)
                for (int i = 0; i < 10; i++)
                {
                    if (eventData.pointerCurrentRaycast.gameObject.name == "CABackpack" + i)
                    {
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject && 
                                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[x].State == Inventory._currentSubject.State)
                                {
                                    // Money is moved only after the item is stored, so a refused
                                    // or failed placement costs nothing. CABackpack_bool is false
                                    // here, so TradeLifeAndChangeDead takes _TradeCost from the
                                    // other character and gives it to the player, and moves
                                    // nothing when that character is not alive.
                                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[x].Stack++;
                                    // Меняем стоймость и живость
                                    TradeLifeAndChangeDead();
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory._currentSubjNumber = x;
                                    reternSubj = x;
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[x].NameSubject == "None")
                                    {
                                        // Same payment when the item takes a free slot instead of
                                        // stacking. With no match and no free slot neither call
                                        // happens, and the item falls through to the return block.
                                        Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[x] = SlotSubject;
                                        // Меняем стоймость и живость
                                        TradeLifeAndChangeDead();
                                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                        Inventory._currentSubjNumber = x;
                                        reternSubj = x;
                                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        Inventory.SoundMenu.Play();
                                        Inventory._currentSubject = new NoneSub();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            // Anything still held goes back into the player's own backpack: a refused sale, a full
            // backpack on the other side, or any other target.
            if (Inventory._currentSubject.NameSubject != "None")
            {
                for (int i = 0; i < 10; i++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
                        Inventory._currentSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();
                        Inventory._currentSubject = new NoneSub();
                        break;
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Inventory._currentSubject;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }
                }
            }

            // RefreshEquipmentPanel's _CharacterInformation block redraws both backpack rows with
            // their new counts.
            RefreshEquipmentPanel();
        }
        
        // Item taken from the other character's backpack. It can only be bought into the player's
        // backpack or returned; the basket and Use targets were hidden when the drag began.
        if (Inventory._CharacterInformation && CABackpack_bool == true)
        {
            // A drop on the curtain puts the item back into the other character's backpack,
            // stacking first.
            if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory" && Inventory._currentSubject.NameSubject != "None")
            {
                for (int i = 0; i < 10; i++)
                {
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject &&
                        Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].State == Inventory._currentSubject.State)
                    {
                        Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack++;
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();
                        Inventory._currentSubject = new NoneSub();
                        break;
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject == "None")
                        {
                            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i] = SlotSubject;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }
                }
            }

            // Purchase check, mirroring the sale check with the player as payer. The player's Cash
            // must cover _TradeCost and the Status entry must be non-zero, unless the other
            // character's Life is false, in which case the item is taken without payment. Example:
            // price 2400 with 2000 Cash refuses the move and returns the item.
            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= Inventory._TradeCost && DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt] != 0 || !Data.CharacterD[Inventory._currentCharacterNumber].Life)
                for (int i = 0; i < 10; i++)
                {
                    if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                    {
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject &&
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == Inventory._currentSubject.State)
                                {
                                    // With CABackpack_bool true, TradeLifeAndChangeDead moves
                                    // _TradeCost from the player to the other character, and only
                                    // while that character is alive.
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;
                                    // Меняем стоймость и живость
                                    TradeLifeAndChangeDead();
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory._currentSubjNumber = x;
                                    reternSubj = x;
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "None")
                                    {
                                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = SlotSubject;
                                        // Меняем стоймость и живость
                                        TradeLifeAndChangeDead();
                                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                        Inventory._currentSubjNumber = x;
                                        reternSubj = x;
                                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        Inventory.SoundMenu.Play();
                                        Inventory._currentSubject = new NoneSub();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            // Every other outcome, including a full player backpack, returns the item to the other
            // character's backpack, stacking with a matching item first.
            if (Inventory._currentSubject.NameSubject != "None")
            {
                for (int i = 0; i < 10; i++)
                {
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject ==
                        Inventory._currentSubject.NameSubject && Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].State == Inventory._currentSubject.State)
                    {
                        Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack++;
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();
                        Inventory._currentSubject = new NoneSub();
                        break;
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject == "None")
                        {
                            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i] = SlotSubject;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }
                }
            }

            RefreshEquipmentPanel();
        }

        // Dealer screen drop. RefreshDCPanel runs at the end of this branch whatever happened, so
        // both rows always show the data after the drop.
        if (Inventory._Exchange)
        {
            // Quest items go back to the player's backpack before any dealer target is checked, so
            // they cannot be sold.
            if (Inventory._currentSubject.TypeSubj == ConstructorSubject.TypeSubject.QuestSubject)
            {
                for (int i = 0; i < 10; i++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject && 
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();
                        Inventory._currentSubject = new NoneSub();
                        break;
                    }
                }

                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = Inventory._currentSubject;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }
                }
            }

            // Unlike the other screens, the held item is cleared right after II.UsingSubject here,
            // so it is not put back into the backpack afterwards.
            if (eventData.pointerCurrentRaycast.gameObject.name == "UseSubject")
            {
                II.UsingSubject();
                Inventory._currentSubject = new NoneSub();                
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); ;
            }

            // Удаление предмета в корзине
            if (eventData.pointerCurrentRaycast.gameObject.name == "Basket")
            {
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); ;
            }


            // Item from the dealer's row. Nothing was removed from the dealer's stock, so any drop
            // other than an affordable one on a backpack slot simply clears the held item: the
            // curtain, the DC row, too little Cash, or any other target.
            if (Dealer_bool)
            {
                if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory" && Inventory._currentSubject.NameSubject != "None")
                {
                    Inventory._currentSubject = new NoneSub();
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                    Inventory.SoundMenu.Play();
                }
                // The purchase is allowed only when the player's Cash covers _TradeCost. Otherwise
                // the else branch clears the held item at once with the drop sound.
                if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= Inventory._TradeCost)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                        {
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject &&
                                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == Inventory._currentSubject.State)
                                    {
                                        // With _Exchange and Dealer_bool set,
                                        // TradeLifeAndChangeDead lowers only the player's Cash by
                                        // _TradeCost.
                                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;

                                        TradeLifeAndChangeDead();
                                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                        Inventory._currentSubjNumber = x;
                                        reternSubj = x;
                                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        Inventory.SoundMenu.Play();
                                        Inventory._currentSubject = new NoneSub();
                                        break;
                                    }
                                }
                                // If the bought item does not stack it takes the first free slot.
                                // With all ten slots occupied and no match, no slot takes it, no
                                // money is taken, and the item is cleared below.
                                if (Inventory._currentSubject.NameSubject != "None")
                                {
                                    for (int x = 0; x < 10; x++)
                                    {
                                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "None")
                                        {
                                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = SlotSubject;

                                            TradeLifeAndChangeDead();
                                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                            Inventory._currentSubjNumber = x;
                                            reternSubj = x;
                                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                            Inventory.SoundMenu.Play();
                                            Inventory._currentSubject = new NoneSub();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // Dropping a dealer item back onto the dealer row cancels the purchase.
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (eventData.pointerCurrentRaycast.gameObject.name == "DC" + i)
                            {
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Not enough Cash: the held item is cleared without any change to the
                    // backpack.
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                    Inventory.SoundMenu.Play();
                    Inventory._currentSubject = new NoneSub();
                }
                // Any target not handled above also cancels the purchase. The dealer's item was
                // never taken out of stock, so nothing needs returning.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    Inventory._currentSubject = new NoneSub();
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                    Inventory.SoundMenu.Play();
                }
            }

            // Item from the player's backpack on the dealer screen. The curtain and backpack slots
            // keep it, and a drop on any DC slot sells it.
            if (Dealer_bool == false)
            {
                // Curtain drop: the item returns to the player's backpack, stacking by NameSubject
                // and State first.
                if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory" && Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject &&
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = SlotSubject;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }

                // For each i, a backpack slot target keeps the item and a DC slot target sells it.
                // Only one name can match, and the break after a sale stops the loop.
                for (int i = 0; i < 10; i++)
                {
                    if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i && Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int x = 0; x < 10; x++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject &&
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == Inventory._currentSubject.State)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "None")
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = SlotSubject;
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                        }
                    }
                    // Sale: TradeLifeAndChangeDead adds _TradeCost, the dealer sale price computed
                    // at drag start, to the player's Cash. The item is then cleared rather than
                    // added to the dealer's Product table, so it does not appear in the dealer
                    // row.
                    if (eventData.pointerCurrentRaycast.gameObject.name == "DC" + i && Inventory._currentSubject.NameSubject != "None")
                    {
                        TradeLifeAndChangeDead();
                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                        Inventory.SoundMenu.Play();
                        Inventory._currentSubject = new NoneSub();
                        break;
                    }
                }
                // Any other target returns the item to the player's backpack, stacking first.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = SlotSubject;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }
            }
            // RefreshDCPanel's _Exchange block recomputes both rows from Data, so counts and
            // widths reflect the purchase or sale.
            RefreshDCPanel();
        }
        
        // Cache screen drop. Moves are free, and an unplaced item goes back to where it came from,
        // chosen by Cache_bool.
        if (Inventory._Cache)
        {
            // Use target as on the other screens. The held item is not cleared here, so if it is
            // still held it returns to its origin below.
            if (eventData.pointerCurrentRaycast.gameObject.name == "UseSubject")
            {
                II.UsingSubject();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }

            // Удаление предмета в корзине
            if (eventData.pointerCurrentRaycast.gameObject.name == "Basket")
            {
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); ;
            }


            // Item taken from the point's cache.
            if (Cache_bool)
            {
                // A curtain drop returns the item to the cache: a cache stack with the same
                // NameSubject and State gains one, otherwise the first cache slot named None takes
                // SlotSubject.
                if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory" && Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == Inventory._currentSubject.NameSubject &&
                            Data.Points[Inventory._CurrentPoint[0]].Cache[i].State == Inventory._currentSubject.State)
                        {
                            Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }
                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == "None")
                            {
                                Data.Points[Inventory._CurrentPoint[0]].Cache[i] = SlotSubject;

                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }

                // A backpack slot target moves the cache item into the player's backpack, and a DC
                // slot target puts it back into the cache. Index i only tells which row was hit,
                // not where the item lands.
                for (int i = 0; i < 10; i++)
                {
                    if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                    {
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == Inventory._currentSubject.State)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "None")
                                    {
                                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = SlotSubject;
                                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        Inventory.SoundMenu.Play();
                                        Inventory._currentSubject = new NoneSub();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Dropping a cache item back onto the cache row restores it, stacking first.
                    if (eventData.pointerCurrentRaycast.gameObject.name == "DC" + i)
                    {
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.Points[Inventory._CurrentPoint[0]].Cache[x].NameSubject == Inventory._currentSubject.NameSubject &&
                                    Data.Points[Inventory._CurrentPoint[0]].Cache[x].State == Inventory._currentSubject.State)
                                {
                                    Data.Points[Inventory._CurrentPoint[0]].Cache[x].Stack++;
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[x].NameSubject == "None")
                                    {
                                        Data.Points[Inventory._CurrentPoint[0]].Cache[x] = SlotSubject;
                                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        Inventory.SoundMenu.Play();
                                        Inventory._currentSubject = new NoneSub();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Anything else, including a full backpack, returns the item to the cache.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == Inventory._currentSubject.NameSubject && Data.Points[Inventory._CurrentPoint[0]].Cache[i].State == Inventory._currentSubject.State)
                        {
                            Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == "None")
                            {
                                Data.Points[Inventory._CurrentPoint[0]].Cache[i] = SlotSubject;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }
            }

            // Item from the player's backpack. Curtain and backpack targets keep it in the
            // backpack, DC targets store it in the cache, and a leftover returns to the backpack.
            if (Cache_bool == false)
            {
                if (eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory" && Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = SlotSubject;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }

                for (int i = 0; i < 10; i++)
                {
                    if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i && Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int x = 0; x < 10; x++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == Inventory._currentSubject.State)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "None")
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = SlotSubject;
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                        }
                    }
                    // Storing in the cache. A cache stack with the same NameSubject and State
                    // gains one; otherwise the first cache slot named None takes SlotSubject.
                    // Example: a cache slot holding 2 items at State 100 shows 3 after the same
                    // item at State 100 is dropped; at State 90 it needs a free slot instead.
                    if (eventData.pointerCurrentRaycast.gameObject.name == "DC" + i && Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int x = 0; x < 10; x++)
                        {
                            if (Data.Points[Inventory._CurrentPoint[0]].Cache[x].NameSubject == Inventory._currentSubject.NameSubject && Data.Points[Inventory._CurrentPoint[0]].Cache[x].State == Inventory._currentSubject.State)
                            {
                                Data.Points[Inventory._CurrentPoint[0]].Cache[x].Stack++;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }

                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.Points[Inventory._CurrentPoint[0]].Cache[x].NameSubject == "None")
                                {
                                    Data.Points[Inventory._CurrentPoint[0]].Cache[x] = SlotSubject;
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                        }
                    }

                }
                // A full cache or any other target returns the item to the player's backpack.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = SlotSubject;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }
            }
            // RefreshDCPanel's _Cache block draws the player's backpack and this point's cache.
            RefreshDCPanel();

        }
        // Reward screen drop. The reward item can be taken into the backpack or put back; backpack
        // items return to the backpack unless they are discarded or used.
        if (Inventory._taskReward)
        {
            

            // The sound here is the held item's own AudioSlot, played before any target is
            // checked.
            Inventory.SoundMenu.clip = Inventory._currentSubject.AudioSlot;
            Inventory.SoundMenu.Play();

            
            // Use target: II.UsingSubject is called and the icon reset.
            if (eventData.pointerCurrentRaycast.gameObject.name == "UseSubject")
            {
                II.UsingSubject();

                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
            }

            // Удаление предмета в корзине
            if (eventData.pointerCurrentRaycast.gameObject.name == "Basket" && Inventory._currentSubject.TypeSubj != ConstructorSubject.TypeSubject.QuestSubject)
            {
                Inventory._currentSubject = new NoneSub();
                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128"); ;
            }


            // Item taken from the reward slot.
            if (Reward_bool)
            {
                // Dropping on the Reward slot or the curtain puts SlotSubject back as the reward
                // and clears the held item.
                if (eventData.pointerCurrentRaycast.gameObject.name == "Reward" ||
                    eventData.pointerCurrentRaycast.gameObject.name == "CurtainInventory")
                {
                    Inventory._RewardSubject = SlotSubject;
                    Inventory._currentSubject = new NoneSub();

                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }
                // A backpack slot target claims the reward: it stacks with a matching NameSubject
                // and State or takes the first free slot.
                for (int i = 0; i < 10; i++)
                {
                    if (eventData.pointerCurrentRaycast.gameObject.name == "EquipmentBackpack" + i)
                    {
                        if (Inventory._currentSubject.NameSubject != "None")
                        {
                            for (int x = 0; x < 10; x++)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == Inventory._currentSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].State == Inventory._currentSubject.State)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack++;
                                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                    Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    Inventory.SoundMenu.Play();
                                    Inventory._currentSubject = new NoneSub();
                                    break;
                                }
                            }
                            if (Inventory._currentSubject.NameSubject != "None")
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "None")
                                    {
                                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = SlotSubject;
                                        ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                        Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        Inventory.SoundMenu.Play();
                                        Inventory._currentSubject = new NoneSub();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // A full backpack or any other target leaves the reward in its slot, so the reward
                // cannot be lost by dropping it elsewhere.
                if (Inventory._currentSubject.NameSubject != "None")
                {
                    Inventory._RewardSubject = SlotSubject;
                    Inventory._currentSubject = new NoneSub();
                    ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                }
            }
            
            // Backpack item on the reward screen.
            if (Reward_bool == false && Inventory._currentSubject.NameSubject != "None")
            {
                // Unless it was dropped on the basket, the item returns to the backpack, stacking
                // first.
                if (eventData.pointerCurrentRaycast.gameObject.name != "Basket")
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Inventory._currentSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].State == Inventory._currentSubject.State)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack++;
                            ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                            Inventory.SoundMenu.Play();
                            Inventory._currentSubject = new NoneSub();
                            break;
                        }
                    }

                    if (Inventory._currentSubject.NameSubject != "None")
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "None")
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = SlotSubject;
                                ClickPosition.GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                Inventory.SoundMenu.Play();
                                Inventory._currentSubject = new NoneSub();
                                break;
                            }
                        }
                    }
                }
            }
            
            // Redraws the reward slot and the backpack row.
            RefreshEquipmentPanel();
        }
        
        // Runs after every drop regardless of mode, so the basket and Use targets shown in
        // OnBeginDrag never stay visible and Inventory._CurtainState is always switched back on.
        BasketGO.SetActive(false);
        UseGO.SetActive(false);
        Inventory._CurtainState.SetActive(true);
        CharacterMotion.RangeWeapon();

    }
    /// <summary>
    /// Caches scene objects in the static fields and sizes them from the screen and from
    /// Inventory's _posX/_posY values. GameObject.Find only finds active objects, so every object
    /// is found and sized first, and the basket, Use, reward, dealer/cache row and equipment panel
    /// are deactivated at the end. The refresh methods look slots up by name again, so the objects
    /// holding them must be active when those methods run.
    /// </summary>
    private void Start()
    {
        //Игровые объекты с сцене и их размер

        ClickPosition = GameObject.Find("ClickPosition");
        
        // The equipment panel is sized to the full screen in both directions.
        EquipmentPanel = GameObject.Find("EquipmentPanel");
        EquipmentPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width);
        EquipmentPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height);

        CharPanel = GameObject.Find("CharPanel");
        // The character panel is a square, 2*_posY5 on each side, placed _posY5 right and _posY5
        // down from its parent's origin.
        CharPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY5 + Inventory._posY5);
        CharPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY5 + Inventory._posY5);
        CharPanel.GetComponent<RectTransform>().localPosition = new Vector3(Inventory._posY5, -Inventory._posY5);

        // The suit slot is a _posY5 square placed _posY10 left and _posY10 up. Its icon child
        // fills it and is centred at the slot's origin.
        CharSuit = GameObject.Find("EquipmentSuit");
        CharSuit.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY5);
        CharSuit.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY5);
        CharSuit.GetComponent<RectTransform>().localPosition = new Vector3(-Inventory._posY10, Inventory._posY10);
        CharSuit.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY5);
        CharSuit.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY5);
        CharSuit.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector3(0, 0);

        // The weapon slot is 2*_posY5 wide and _posY10 high, placed half a _posY10 below the
        // origin. Its icon is 2*_posY5 by _posY5.
        CharWeapon = GameObject.Find("EquipmentWeapon");
        CharWeapon.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY5 + Inventory._posY5);
        CharWeapon.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY10);
        CharWeapon.GetComponent<RectTransform>().localPosition = new Vector3(0, -(Inventory._posY10 / 2));
        CharWeapon.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY5 + Inventory._posY5);
        CharWeapon.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY5);
        CharWeapon.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector3(0, 0);
        
        // The artefact slot is _posY5/2 wide and _posY5 high, on the suit's row at x = _posY10/2.
        // Its icon is a _posY8 square.
        CharArtefact = GameObject.Find("EquipmentArtefact");
        CharArtefact.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY5 / 2);
        CharArtefact.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY5);
        CharArtefact.GetComponent<RectTransform>().localPosition = new Vector3(Inventory._posY10 / 2, Inventory._posY10);
        CharArtefact.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY8);
        CharArtefact.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY8);
        CharArtefact.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector3(0, 0);
        
        // The detector slot has the artefact's size and row, one _posY10 further right (x =
        // _posY10/2 + _posY10).
        CharDetector = GameObject.Find("EquipmentDetector");
        CharDetector.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY5 / 2);
        CharDetector.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY5);
        CharDetector.GetComponent<RectTransform>().localPosition = new Vector3(Inventory._posY10 / 2 + Inventory._posY10, Inventory._posY10);
        CharDetector.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY8);
        CharDetector.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY8);
        CharDetector.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector3(0, 0);
        
        // The backpack row is a full-width bar _posX10 high, horizontally centred at
        // Screen.width/2.
        BackpackPanel = GameObject.Find("EquipmentBackpack");
        BackpackPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width);
        BackpackPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);
        BackpackPanel.GetComponent<RectTransform>().localPosition = new Vector3(Screen.width / 2, Inventory._posX10 / 2 - Screen.height);
        // The bar's own image does not take raycasts, so pointerCurrentRaycast reports a slot or
        // whatever lies behind the bar, never the bar itself; the drop code only recognises slot
        // names.
        BackpackPanel.GetComponent<Image>().raycastTarget = false;
        // Ten slots named EquipmentBackpack0 to 9 start as _posX10 squares. RefreshEquipmentPanel
        // later changes their widths to fit their contents. Each icon child is shifted by half a
        // slot and sized to the slot.
        for (int i = 0; i < 10; i++)
        {
            Backpack = GameObject.Find("EquipmentBackpack" + i);
            Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
            Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);
            Backpack.transform.GetChild(0).localPosition = new Vector3(Inventory._posX10 / 2, Inventory._posX10 / 2);
            Backpack.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
            Backpack.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);

            // Each icon gets a Stack text instantiated from Resources path Prefabs/Stack, named
            // Stack and parented to the icon, for the item count.
            GameObject _Stack = (GameObject)Instantiate(Resources.Load("Prefabs/Stack"));
            _Stack.name = "Stack";
            _Stack.transform.SetParent(Backpack.transform.GetChild(0));
            _Stack.transform.localPosition = new Vector3(0, 0);
            // The count box is Screen.height/24 square and the font Screen.height/28.
            // Screen.height is an int, so both are whole numbers: a height of 1080 gives a
            // 45-pixel box and font size 38.
            _Stack.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 24);
            _Stack.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 24);
            _Stack.transform.GetComponent<Text>().fontSize = Screen.height / 28;
        }

        // The other character's row uses the same geometry as the backpack row, centred _posX10/2
        // below its parent's origin, with the same ten slots and Stack texts.
        ContrAgentBackpackPanel = GameObject.Find("ContrAgentBackpack");
        ContrAgentBackpackPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width);
        ContrAgentBackpackPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);
        ContrAgentBackpackPanel.GetComponent<RectTransform>().localPosition = new Vector3(Screen.width / 2, -Inventory._posX10 / 2);
        ContrAgentBackpackPanel.GetComponent<Image>().raycastTarget = false;
        for (int i = 0; i < 10; i++)
        {
            ContrAgentBackpack = GameObject.Find("CABackpack" + i);
            ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
            ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);
            ContrAgentBackpack.transform.GetChild(0).localPosition = new Vector3(Inventory._posX10 / 2, Inventory._posX10 / 2);
            ContrAgentBackpack.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
            ContrAgentBackpack.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);

            GameObject _Stack = (GameObject)Instantiate(Resources.Load("Prefabs/Stack"));
            _Stack.name = "Stack";
            _Stack.transform.SetParent(ContrAgentBackpack.transform.GetChild(0));
            _Stack.transform.localPosition = new Vector3(0, 0);
            _Stack.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 24);
            _Stack.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 24);
            _Stack.transform.GetComponent<Text>().fontSize = Screen.height / 28;
        }

        // The dealer/cache row takes the same position as the other character's row. It is
        // switched off at the end of Start, after its ten DC slots have been found and sized.
        DCPanel = GameObject.Find("DealerAndCache");
        DCPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width);
        DCPanel.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);
        DCPanel.GetComponent<RectTransform>().localPosition = new Vector3(Screen.width / 2, -Inventory._posX10 / 2);
        DCPanel.GetComponent<Image>().raycastTarget = false;
        for (int i = 0; i < 10; i++)
        {
            DC = GameObject.Find("DC" + i);
            DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
            DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);
            DC.transform.GetChild(0).localPosition = new Vector3(Inventory._posX10 / 2, Inventory._posX10 / 2);
            DC.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
            DC.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posX10);

            GameObject _Stack = (GameObject)Instantiate(Resources.Load("Prefabs/Stack"));
            _Stack.name = "Stack";
            _Stack.transform.SetParent(DC.transform.GetChild(0));
            _Stack.transform.localPosition = new Vector3(0, 0);
            _Stack.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 24);
            _Stack.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 24);
            _Stack.transform.GetComponent<Text>().fontSize = Screen.height / 28;
        }

        // The basket is _posY2 by _posY4 and starts hidden. OnBeginDrag shows it and OnEndDrag
        // always hides it again.
        BasketGO = GameObject.Find("Basket");
        BasketGO.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY2);
        BasketGO.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY4);
        BasketGO.SetActive(false);

        // The Use target has the basket's size and sits _posY4 right and half the screen height
        // down. It is shown only for OtherSubject items.
        UseGO = GameObject.Find("UseSubject");
        UseGO.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY2);
        UseGO.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY4);
        UseGO.GetComponent<RectTransform>().localPosition = new Vector3(Inventory._posY4, -(Screen.height / 2));
        UseGO.SetActive(false);

        // The reward slot starts hidden. RefreshEquipmentPanel's _taskReward block draws the
        // reward item into its icon child.
        RewardGO = GameObject.Find("Reward");
        RewardGO.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posY2);
        RewardGO.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Inventory._posY4);
        RewardGO.GetComponent<RectTransform>().localPosition = new Vector3(Inventory._posY4, -Inventory._posY8);
        RewardGO.SetActive(false);

        // These run after every Find above. GameObject.Find skips inactive objects, so
        // deactivating these earlier could make the lookups of objects under them return null.
        DCPanel.SetActive(false);
        EquipmentPanel.SetActive(false);
    }

    /// <summary>
    /// Redraws the rows for whichever of the _Inventory, _CharacterInformation and _taskReward
    /// modes are set, reading everything from Data. Each backpack-style row is laid out in two
    /// passes. The first sets icons and sums width units: 4 for a weapon other than ПМ, 2 for every
    /// other slot, empty ones included. The second divides Screen.width by that sum and sets final
    /// widths, label positions and counts.
    /// </summary>
    public static void RefreshEquipmentPanel()
    {
        // Если инвентарь загружен, то
        if (Inventory._Inventory)
        {
            // = в инветаре.
            if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject != "None")
            {
                // An equipped item shows its texture at native size. An empty slot shows the
                // Slot128 placeholder and keeps the icon's previous size.
                CharSuit.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].SuitChar.TextureSubject;
                CharSuit.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
            }
            else
                CharSuit.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

            if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.NameSubject != "None")
            {
                CharWeapon.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubject;
                CharWeapon.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
            }
            else
                CharWeapon.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

            if (Data.CharacterD[CharacterMotion._curCharacter].ArtChar.NameSubject != "None")
            {
                CharArtefact.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].ArtChar.TextureSubject;
                CharArtefact.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
            }
            else
                CharArtefact.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

            if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject != "None")
            {
                CharDetector.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.TextureSubject;
                CharDetector.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
            }
            else
                CharDetector.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

                // wBi restarts at 0 before each sum. Every slot adds 2 or 4, so the sum lies
                // between 20 and 40 and the division below never divides by zero.
                wBi = 0;
            for (int i = 0; i < 10; i++)
            {
                // Slots are looked up by name on every refresh, so the backpack row must be active
                // when this runs.
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

                    // The provisional widths set in this pass (_posX10, _posX5, _posX10/2) are all
                    // replaced in the second pass; only the unit counts carry over.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
                        wBi += 2;
                    }
                    // ПМ is the one weapon counted as 2 units like a small item; every other
                    // weapon takes 4.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX5);
                        wBi += 4;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                }
                else
                {
                    // An empty slot shows the placeholder and still counts 2 units, so the row
                    // keeps room for all ten slots.
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                    wBi += 2;
                }
            }

            // Pixels per width unit. Example: Screen.width 1920 with one weapon other than ПМ (4
            // units) and nine other slots (2 each) gives 22 units, so wBi is about 87.3. The
            // weapon slot becomes about 349 wide and each other slot 1.9 units, about 166, leaving
            // roughly 79 pixels of the row free.
            wBi = Screen.width / wBi;

            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {                        
                        // Suits take their full 2 units, weapons other than ПМ 4 units, and
                        // everything else 1.9 units, so rows without suits fall slightly short of
                        // the screen width. The icon's first child, the count label, moves to half
                        // a unit for suits, one unit for large weapons and a third of a unit
                        // otherwise, always at height _posY16.
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 2);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 2, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 4);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }


                    // Counts of 0 or more are written. A label of exactly 1 is blanked after this,
                    // so only counts from 2 up are visible, while a count of 0 still shows as 0.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > -1)
                    {
                        Backpack.transform.GetComponentInChildren<Text>().text = "" + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack;
                    }
                }
                else
                {
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }

                if (Backpack.transform.GetComponentInChildren<Text>().text == "1")
                {
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }
            }
        }

        // Если характеристики. То:
        if (Inventory._CharacterInformation)
        {
            // Character-information mode draws two rows. The player's backpack uses wBi and the
            // other character's backpack (Inventory._currentCharacterNumber) uses wB, each with
            // its own unit sum, so the rows are scaled independently. The equipment slots are not
            // drawn in this mode.
            wB = 0;
            wBi = 0;
            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX5);
                        wBi += 4;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                }
                else
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                    wBi += 2;
                }
            }
            // The player's row is converted to pixels per unit before the other row's first pass,
            // so wBi is already a width when the player's second pass runs.
            wBi = Screen.width / wBi;


            for (int i = 0; i < 10; i++)
            {
                ContrAgentBackpack = GameObject.Find("CABackpack" + i);
                if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject != "None")
                {
                    ContrAgentBackpack.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TextureSubject;
                    ContrAgentBackpack.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
                        wB += 2;
                    }
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject != "ПМ")
                    {
                        ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX5);
                        wB += 4;
                    }
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject == "ПМ")
                    {
                        ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wB += 2;
                    }
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wB += 2;
                    }
                }
                else
                {
                    ContrAgentBackpack.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                    wB += 2;
                }
            }
            // The same conversion for the other character's row. Example: ten small items give 20
            // units, so at width 1920 wB is 96 and each slot 96*1.9 = 182.4 wide.
            wB = Screen.width / wB;

            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 2);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 2, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 4);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }


                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > -1)
                    {
                        Backpack.transform.GetComponentInChildren<Text>().text = "" + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack;
                    }
                }
                else
                {
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }

                if (Backpack.transform.GetComponentInChildren<Text>().text == "1")
                {
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }
            }

            // The other character's slots get the same width rules, label positions and count
            // labels as the player's, using wB.
            for (int i = 0; i < 10; i++)
            {

                ContrAgentBackpack = GameObject.Find("CABackpack" + i);
                if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject != "None")
                {
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 2);
                        ContrAgentBackpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wB / 2, Inventory._posY16);
                    }
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject != "ПМ")
                    {
                        ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 4);
                        ContrAgentBackpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wB, Inventory._posY16);
                    }
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject == "ПМ")
                    {
                        ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);
                        ContrAgentBackpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wB / 3, Inventory._posY16);
                    }
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);
                        ContrAgentBackpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wB / 3, Inventory._posY16);
                    }

                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack > -1)
                    {
                        ContrAgentBackpack.transform.GetComponentInChildren<Text>().text = "" + Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].Stack;
                    }
                }
                else
                {
                    ContrAgentBackpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);
                    ContrAgentBackpack.transform.GetComponentInChildren<Text>().text = "";
                }

                if (ContrAgentBackpack.transform.GetComponentInChildren<Text>().text == "1")
                {
                    ContrAgentBackpack.transform.GetComponentInChildren<Text>().text = "";
                }
            }
        }
        
        // Reward mode draws the reward slot icon and the player's backpack row only.
        if (Inventory._taskReward)
        {
            
            if (Inventory._RewardSubject.NameSubject != "None")
            {
                RewardGO.transform.GetChild(0).GetComponent<RawImage>().texture = Inventory._RewardSubject.TextureSubject;
                RewardGO.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
            }
            else
                RewardGO.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

            // The backpack row here uses the same two-pass layout as in inventory mode, starting
            // from a fresh wBi.
            wBi = 0;
            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX5);
                        wBi += 4;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                }
                else
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                    wBi += 2;
                }
            }

            wBi = Screen.width / wBi;

            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 2);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 2, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 4);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }


                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > -1)
                    {
                        Backpack.transform.GetComponentInChildren<Text>().text = "" + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack;
                    }
                }
                else
                {
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }

                if (Backpack.transform.GetComponentInChildren<Text>().text == "1")
                {
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }
            }
        }
    }
    /// <summary>
    /// Counterpart of RefreshEquipmentPanel for the dealer and cache screens. In _Exchange mode it
    /// draws the player's backpack and the dealer's Product row; in _Cache mode, the player's
    /// backpack and the current point's Cache. Both rows use the same two-pass width-unit layout:
    /// sum units, then divide Screen.width by the sum.
    /// </summary>
    public static void RefreshDCPanel()
    {
        // Обновляем обычную экипировку
        if (Inventory._Exchange)
        {
            // The player's backpack row is laid out exactly as in RefreshEquipmentPanel, so both
            // refresh methods leave it the same size for the same contents.
            wBi = 0;
            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX5);
                        wBi += 4;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                }
                else
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                    wBi += 2;
                }
            }

            wBi = Screen.width / wBi;

            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 2);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 2, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 4);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }


                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > -1)
                    {
                        Backpack.transform.GetComponentInChildren<Text>().text = "" + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack;
                    }
                }
                else
                {
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }

                if (Backpack.transform.GetComponentInChildren<Text>().text == "1")
                {
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }
            }

            // The dealer row reads the Product row picked by DataManager.Status for the player's
            // TypeChInt and the point's ControlInt, the same index OnBeginDrag uses. What is drawn
            // in DC slot i is therefore what a drag from it picks up.
            wB = 0;
            for (int i = 0; i < 10; i++)
            {
                DC = GameObject.Find("DC" + i);
                if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject != "None")
                {
                    DC.transform.GetChild(0).GetComponent<RawImage>().texture = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TextureSubject;
                    DC.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

                    if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
                        wB += 2;
                    }
                    if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject != "ПМ")
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX5);
                        wB += 4;
                    }
                    if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject == "ПМ")
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wB += 2;
                    }
                    if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wB += 2;
                    }
                }
                else
                {
                    DC.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                    wB += 2;
                }
            }
            // Pixels per unit for the dealer row, at least 20 units as for the backpack.
            wB = Screen.width / wB;
            for (int i = 0; i < 10; i++)
            {
                DC = GameObject.Find("DC" + i);
                if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject != "None")
                {
                    if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 2);

                    }
                    if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject != "ПМ")
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 4);

                    }
                    if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject == "ПМ")
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);

                    }
                    if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);
                    }
                    // Dealer goods show no count: the label is cleared for every slot, and unlike
                    // the backpack and cache rows it is not repositioned.
                    DC.transform.GetComponentInChildren<Text>().text = "";
                }
                else
                {
                    DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);
                    DC.transform.GetComponentInChildren<Text>().text = "";
                }

                if (DC.transform.GetComponentInChildren<Text>().text == "1")
                {
                    DC.transform.GetComponentInChildren<Text>().text = "";
                }
            }
        }
        // Cache mode: the player's backpack and the cache use the same layout; cache counts are
        // shown like backpack counts.
        if (Inventory._Cache)
        {
            wBi = 0;
            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX5);
                        wBi += 4;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wBi += 2;
                    }
                }
                else
                {
                    Backpack.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                    wBi += 2;
                }
            }

            wBi = Screen.width / wBi;

            for (int i = 0; i < 10; i++)
            {
                Backpack = GameObject.Find("EquipmentBackpack" + i);
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "None")
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 2);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 2, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject != "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 4);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "ПМ")
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                        Backpack.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wBi / 3, Inventory._posY16);
                    }


                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > -1)
                    {
                        Backpack.transform.GetComponentInChildren<Text>().text = "" + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack;
                    }
                }
                else
                {
                    Backpack.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wBi * 1.9f);
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }

                if (Backpack.transform.GetComponentInChildren<Text>().text == "1")
                {
                    Backpack.transform.GetComponentInChildren<Text>().text = "";
                }
            }

            wB = 0;
            for (int i = 0; i < 10; i++)
            {
                DC = GameObject.Find("DC" + i);
                // Cache slots index Data.Points[Inventory._CurrentPoint[0]].Cache, the same array
                // OnBeginDrag and OnEndDrag modify on the cache screen.
                if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject != "None")
                {
                    DC.transform.GetChild(0).GetComponent<RawImage>().texture = Data.Points[Inventory._CurrentPoint[0]].Cache[i].TextureSubject;
                    DC.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();

                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10);
                        wB += 2;
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject != "ПМ")
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX5);
                        wB += 4;
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == "ПМ")
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wB += 2;
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                        wB += 2;
                    }
                }
                else
                {
                    DC.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
                    DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Inventory._posX10 / 2);
                    wB += 2;
                }
            }
            // Pixels per unit for the cache row.
            wB = Screen.width / wB;
            for (int i = 0; i < 10; i++)
            {
                DC = GameObject.Find("DC" + i);
                if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject != "None")
                {
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj == ConstructorSubject.TypeSubject.Suit)
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 2);
                        DC.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wB / 2, Inventory._posY16);
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject != "ПМ")
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 4);
                        DC.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wB, Inventory._posY16);
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj == ConstructorSubject.TypeSubject.Weapon && Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == "ПМ")
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);
                        DC.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wB / 3, Inventory._posY16);
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj != ConstructorSubject.TypeSubject.Suit && Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                    {
                        DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);
                        DC.transform.GetChild(0).transform.GetChild(0).localPosition = new Vector3(wB / 3, Inventory._posY16);
                    }


                    // As in the backpack, counts of 0 or more are written and a count of 1 is
                    // blanked just after.
                    if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack > -1)
                    {
                        DC.transform.GetComponentInChildren<Text>().text = "" + Data.Points[Inventory._CurrentPoint[0]].Cache[i].Stack;
                    }
                }
                else
                {
                    DC.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, wB * 1.9f);
                    DC.transform.GetComponentInChildren<Text>().text = "";
                }

                if (DC.transform.GetComponentInChildren<Text>().text == "1")
                {
                    DC.transform.GetComponentInChildren<Text>().text = "";
                }
            }
        }
    }
    /// <summary>
    /// Moves _TradeCost after a trade drop has stored the item. It does no checks of its own; the
    /// purchase branches check the payer's Cash before storing the item. Outside the dealer screen
    /// money moves between the player and the other character (Inventory._currentCharacterNumber)
    /// only while that character is alive. On the dealer screen only the player's Cash changes.
    /// </summary>
    public static void TradeLifeAndChangeDead()
    {
        if (Inventory._Exchange == false)
        {
            // Purchase from the other character's backpack: the player pays. Example: price 2400
            // with 3000 Cash leaves the player 600 and adds 2400 to the seller.
            if (CABackpack_bool && Data.CharacterD[Inventory._currentCharacterNumber].Life == true)
            {
                Data.CharacterD[Inventory._currentCharacterNumber].Cash += Inventory._TradeCost;
                Data.CharacterD[CharacterMotion._curCharacter].Cash -= Inventory._TradeCost;
            }
            // Sale into the other character's backpack: they pay the player. Example: price 200
            // moves 200 from them to the player.
            if (CABackpack_bool == false && Data.CharacterD[Inventory._currentCharacterNumber].Life == true)
            {
                Data.CharacterD[Inventory._currentCharacterNumber].Cash -= Inventory._TradeCost;
                Data.CharacterD[CharacterMotion._curCharacter].Cash += Inventory._TradeCost;
            }
        }

        if (Inventory._Exchange)
        {
            // Buying from the dealer lowers the player's Cash: price 1332 with 2000 Cash leaves
            // 668. No dealer balance is changed here.
            if (Dealer_bool)
            {
                Data.CharacterD[CharacterMotion._curCharacter].Cash -= Inventory._TradeCost;
            }
            // Selling to the dealer raises the player's Cash by the sale price, for example 532.
            if (Dealer_bool == false)
            {
                Data.CharacterD[CharacterMotion._curCharacter].Cash += Inventory._TradeCost;
            }
        }
    }
}
