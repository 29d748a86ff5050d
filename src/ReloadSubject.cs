/*
 * Rebuilds item objects from their stored names. For each slot the code reads the item's
 * NameSubject string, constructs the matching concrete item type and puts the new object back in
 * the same slot, usually carrying over the saved State and Stack. ReloadSubjectOfChar covers every
 * character in Data.CharacterD. ReloadSubjectOfCache covers the caches of Data.Points.
 * ChangeOfCerrentSubject fills Equipment.SlotSubject from Inventory._currentSubject.
 * WeaponOfDeadChar copies the weapon of the character at Inventory._currentCharacterNumber into
 * its backpack with a random State, and the detector too for characters other than index 0. All
 * four methods act only through these static fields and return nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Keeps no fields of its own, so each method acts only on the static game data it reaches through
/// Data, Inventory and Equipment. Every mapping is an exact comparison against a hard-coded display
/// name. A new or renamed item type therefore needs its own check in each list that should
/// recognise it. A name with no check leaves the existing object where it is.
/// </summary>
public static class ReloadSubject
{
    /// <summary>
    /// Walks every character and swaps each item it holds for a freshly constructed object of the
    /// type named by the item's NameSubject. Each character is handled in a fixed order: suit,
    /// weapon (with a dead-character visual update in between), artifact, detector, then backpack
    /// slots 0 to 9. SuitChar, WeaponChar, ArtChar and the ten backpack entries are read without a
    /// null check, so they must all hold an object before this runs. Only DetectorChar may be null.
    /// An empty CharacterD makes the method do nothing.
    /// </summary>
    public static void ReloadSubjectOfChar()
    {        
        // Each character is handled completely, equipped fields and all ten backpack slots, before
        // the loop moves to the next index.
        for(int i = 0; i < Data.CharacterD.Count; i++)
        {
            // State and Stack are read before any replacement, because the new object built below
            // would otherwise carry only what its constructor sets. For example, a suit named
            // "Экзоскелет" with State 37.5 and Stack 1 is replaced by a new Exo. The two lines
            // after the last suit check then write 37.5 and 1 back onto it.
            float subStateChar = Data.CharacterD[i].SuitChar.State;
            int subStackChat = Data.CharacterD[i].SuitChar.Stack;
            // The checks are separate if statements, not an else-if chain, so every test reads
            // NameSubject from whatever object is in SuitChar at that moment. Suppose an object
            // built by one branch reports a name that a later test matches. That later branch then
            // replaces it again, so in effect the last matching test decides the final type.
            if (Data.CharacterD[i].SuitChar.NameSubject == "None")
            {
                // An empty suit slot is rebuilt as a NoneSuit object rather than left null, and
                // the saved State and Stack are still written onto it afterwards.
                Data.CharacterD[i].SuitChar = new NoneSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Эколог СПП99")
            {
                Data.CharacterD[i].SuitChar = new SuitEcolog();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Свитер")
            {
                Data.CharacterD[i].SuitChar = new Sweater();
            }
            // The two rag suits are recognised in this equipped-suit list. The cache list also
            // recognises the zombie one. The backpack list has no check for either, so a rag suit
            // sitting in a backpack keeps its existing object there.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Тряпье зомби")
            {
                Data.CharacterD[i].SuitChar = new ZombySuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Тряпье снорка")
            {
                Data.CharacterD[i].SuitChar = new SnorkSuit();
            }
            if(Data.CharacterD[i].SuitChar.NameSubject == "Кожанная куртка")
            {
                Data.CharacterD[i].SuitChar = new Jacket();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бандитская куртка")
            {
                Data.CharacterD[i].SuitChar = new BanditJacket();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Кожанный плащ")
            {
                Data.CharacterD[i].SuitChar = new Cloak();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бандитский комбинезон")
            {
                Data.CharacterD[i].SuitChar = new BanditVeteran();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон наемника")
            {
                Data.CharacterD[i].SuitChar = new MercenarySyit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронежилет 6Б5")
            {
                Data.CharacterD[i].SuitChar = new Armor6B5();
            }
            // Two stored names, joined by ||, both produce a StalkerSuit. After the rebuild, the
            // item's name is whatever a new StalkerSuit reports, because nothing here copies the
            // stored name onto the new object.
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон Сталкера" || Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон Заря")
            {
                Data.CharacterD[i].SuitChar = new StalkerSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронежилет ЧН-1")
            {
                Data.CharacterD[i].SuitChar = new ChN1Suit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронежилет ЧН-2")
            {
                Data.CharacterD[i].SuitChar = new ChN2Suit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Броня долга")
            {
                Data.CharacterD[i].SuitChar = new ArmorDuty();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Ветер свободы")
            {
                Data.CharacterD[i].SuitChar = new WindFreedom();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Страж свободы")
            {
                Data.CharacterD[i].SuitChar = new GuardianOfFreedom();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон монолитовца")
            {
                Data.CharacterD[i].SuitChar = new MonolithSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Бронекостюм Берилл")
            {
                Data.CharacterD[i].SuitChar = new BerillSuit();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Комбинезон Сева")
            {
                Data.CharacterD[i].SuitChar = new Seva();
            }
            if (Data.CharacterD[i].SuitChar.NameSubject == "Экзоскелет")
            {
                // A stored name that matches none of the suit checks leaves the original SuitChar
                // object untouched. The restore lines below then write its own State and Stack
                // back onto it, which changes nothing.
                Data.CharacterD[i].SuitChar = new Exo();
            }
            // Restores the values captured before the checks. This runs whether or not a
            // replacement happened. State is written back as the same float it was read as.
            Data.CharacterD[i].SuitChar.State = subStateChar;
            // Stack is carried over the same way; without this line a rebuilt suit would keep the
            // Stack its constructor sets.
            Data.CharacterD[i].SuitChar.Stack = subStackChat;
            // Weapon State and Stack are captured before the dead-character block. That block
            // touches only the sprite, the sorting order and the death sound, so the captured
            // values are still those of the original weapon when they are restored after the
            // weapon checks.
            float subStateWeaponChar = Data.CharacterD[i].WeaponChar.State;
            int subStackWeaponChar = Data.CharacterD[i].WeaponChar.Stack;
            // Runs only for characters whose Life flag is false, and changes their presentation,
            // not their items. CharUnits must carry a SpriteRenderer, since the result of
            // GetComponent is used directly. Both assets are loaded from Resources anew for every
            // dead character each time the method runs.
            if (!Data.CharacterD[i].Life)
            {
                // Resources.Load<Sprite> resolves the path relative to a Resources folder in the
                // project. When no sprite exists at that path it returns null, which leaves the
                // renderer with no sprite to draw.
                Data.CharacterD[i].CharUnits.GetComponent<SpriteRenderer>().sprite = (Sprite)Resources.Load<Sprite>("Sprites/IconGroup/Dchar0");
                // The sorting order places the dead character's sprite relative to other renderers
                // in the same sorting layer; higher values draw on top of lower ones.
                Data.CharacterD[i].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 6;
                // The non-generic Resources.Load returns an Object that is cast to AudioClip. The
                // clip is only stored in AudioDeath here; nothing in this method plays it.
                Data.CharacterD[i].AudioDeath = (AudioClip)Resources.Load("Sound/pda/paw_earth1");
            }
            // Same pattern as the suit section. The tests are independent ifs against the current
            // WeaponChar with exact string comparison, the last match wins, and an unmatched name
            // keeps the original object.
            if (Data.CharacterD[i].WeaponChar.NameSubject == "None")
            {
                Data.CharacterD[i].WeaponChar = new NoneWeapon();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "ПМ")
            {
                Data.CharacterD[i].WeaponChar = new PM();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Обрез")
            {
                Data.CharacterD[i].WeaponChar = new Obres();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "МП5")
            {
                Data.CharacterD[i].WeaponChar = new MP5();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "ТОЗ 34")
            {
                Data.CharacterD[i].WeaponChar = new TOZ34();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "МР-135")
            {
                Data.CharacterD[i].WeaponChar = new MP135();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Бекас 12 М")
            {
                Data.CharacterD[i].WeaponChar = new Bekas12();
            }
            // Some names are written in Latin script and others in Cyrillic. C# string == is
            // ordinal and case-sensitive, so a stored name must match character for character,
            // including spaces and the script of each letter.
            if(Data.CharacterD[i].WeaponChar.NameSubject == "Remington 870 Tactical")
            {
                Data.CharacterD[i].WeaponChar = new Remington870Tactical();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Бекас 12М Tactical")
            {
                Data.CharacterD[i].WeaponChar = new Bekas12Tactical();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Винчестер 1300")
            {
                Data.CharacterD[i].WeaponChar = new Winchester1300();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "АКС 74у")
            {
                Data.CharacterD[i].WeaponChar = new AKSy();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "АК 74")
            {
                Data.CharacterD[i].WeaponChar = new AK74();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "АК 74 Штурмовой")
            {
                Data.CharacterD[i].WeaponChar = new AK74Storm();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "АН-94 Абакан")
            {
                Data.CharacterD[i].WeaponChar = new AN94();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Винторез")
            {
                Data.CharacterD[i].WeaponChar = new Vintores();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "FAMAS F1")
            {
                Data.CharacterD[i].WeaponChar = new FamasF1();
            }
            // The type built need not echo the stored name; here "Enfield SA-80" produces IL86.
            // Only the exact string tested ties a stored item to its class.
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Enfield SA-80")
            {
                Data.CharacterD[i].WeaponChar = new IL86();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "SIG 550")
            {
                Data.CharacterD[i].WeaponChar = new SIG550();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "LR-300ML")
            {
                Data.CharacterD[i].WeaponChar = new LR300ML();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "СВД")
            {
                Data.CharacterD[i].WeaponChar = new SVD();
            }
            // The four natural weapons from here down appear only in this equipped-weapon list.
            // The backpack, cache and equipment-slot mappings have no checks for them, and neither
            // does WeaponOfDeadChar.
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Нога снорка")
            {
                Data.CharacterD[i].WeaponChar = new LegSnork();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Копыто плоти")
            {
                Data.CharacterD[i].WeaponChar = new WeaFlesh();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Клыки кабана")
            {
                Data.CharacterD[i].WeaponChar = new WeaHog();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Клыки собаки")
            {
                Data.CharacterD[i].WeaponChar = new WeaDog();
            }
            if (Data.CharacterD[i].WeaponChar.NameSubject == "Клыки и когти псевдособаки")
            {
                Data.CharacterD[i].WeaponChar = new WeaPseudoDog();
            }
            // Weapon State and Stack are restored from the values saved before the dead-character
            // block, whether or not the weapon object was swapped.
            Data.CharacterD[i].WeaponChar.State = subStateWeaponChar;
            Data.CharacterD[i].WeaponChar.Stack = subStackWeaponChar;
            // Unlike the suit and weapon, the artifact's previous State and Stack are never read.
            // Every equipped artifact, rebuilt or not, ends with State 100 and Stack 1. For
            // example, an artifact saved with State 20 and Stack 3 comes out of this method with
            // 100 and 1.
            float subArtStateChar = 100f;
            int subArtStackChar = 1;
            // There is no "None" branch for artifacts, so an empty artifact slot keeps its
            // existing object. It still receives State 100 and Stack 1 below.
            if (Data.CharacterD[i].ArtChar.NameSubject == "Выверт")
            {
                Data.CharacterD[i].ArtChar = new Vivert();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Грави")
            {
                Data.CharacterD[i].ArtChar = new Gravy();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Золотая рыбка")
            {
                Data.CharacterD[i].ArtChar = new GolgFish();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Кровь камня")
            {
                Data.CharacterD[i].ArtChar = new StoneBlood();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Ломоть мяса")
            {
                Data.CharacterD[i].ArtChar = new Meat();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Душа")
            {
                Data.CharacterD[i].ArtChar = new Soul();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Слизь")
            {
                Data.CharacterD[i].ArtChar = new Slime();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Слизняк")
            {
                Data.CharacterD[i].ArtChar = new Slimer();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Слюда")
            {
                Data.CharacterD[i].ArtChar = new Sluda();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Бенгальский огонь")
            {
                Data.CharacterD[i].ArtChar = new Sparkler();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Вспышка")
            {
                Data.CharacterD[i].ArtChar = new FlashArt();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Лунный свет")
            {
                Data.CharacterD[i].ArtChar = new Moonlight();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Медуза")
            {
                Data.CharacterD[i].ArtChar = new Medusa();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Каменный цветок")
            {
                Data.CharacterD[i].ArtChar = new StoneFlower();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Ночная звезда")
            {
                Data.CharacterD[i].ArtChar = new NightStar();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Колючка")
            {
                Data.CharacterD[i].ArtChar = new Koluchka();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Кристальная колючка")
            {
                Data.CharacterD[i].ArtChar = new CrystalKoluchka();
            }
            if (Data.CharacterD[i].ArtChar.NameSubject == "Морской ёж")
            {
                Data.CharacterD[i].ArtChar = new SeaUrchin();
            }
            // These assignments run for any ArtChar, including one that no check matched. ArtChar
            // must therefore hold an object here even when the character carries no artifact.
            Data.CharacterD[i].ArtChar.State = subArtStateChar;
            Data.CharacterD[i].ArtChar.Stack = subArtStackChar;
            // DetectorChar is the only equipped field guarded against null. When it is null, the
            // detector checks are skipped and the field stays null.
            if (Data.CharacterD[i].DetectorChar != null)
            {
                // Detector State and Stack are not saved, so a rebuilt detector keeps whatever
                // values its constructor sets. An unmatched detector name keeps its original
                // object along with its own values.
                if (Data.CharacterD[i].DetectorChar.NameSubject == "Детектор Отклик")
                {
                    Data.CharacterD[i].DetectorChar = new DetectorOtklik();
                }
                if (Data.CharacterD[i].DetectorChar.NameSubject == "Детектор Медведь")
                {
                    Data.CharacterD[i].DetectorChar = new DetectorBear();
                }
                if (Data.CharacterD[i].DetectorChar.NameSubject == "Детектор Велес")
                {
                    Data.CharacterD[i].DetectorChar = new DetectorVeles();
                }
            }
            // Rebuilds backpack slots 0 to 9 only. CharBackpack must be indexable up to 9, since a
            // shorter collection throws on the first index it lacks. Any slots past 9 are left as
            // they are.
            for (int j = 0; j < 10; j++)
            {
                // Captured before the checks for the same reason as the suit. The replacement
                // takes its State and Stack from these locals at the end of the slot.
                float subState = Data.CharacterD[i].CharBackpack[j].State;
                int subStack = Data.CharacterD[i].CharBackpack[j].Stack;
                // A slot named "None" becomes a NoneSub here, but a second "None" test comes later
                // in this same list.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "None")
                {
                    Data.CharacterD[i].CharBackpack[j] = new NoneSub();
                }
                // One list covers every item family a backpack can hold: detectors, single named
                // objects, suits, weapons, artifacts, consumables and creature parts. All are
                // mapped with the same last-match-wins tests against the slot's current object.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор Отклик")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DetectorOtklik();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор Медведь")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DetectorBear();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Детектор Велес")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DetectorVeles();
                }
                // Items from here through the scout report have no equipped field. They are
                // matched only in the backpack, cache and equipment-slot lists.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ф1")
                {
                    Data.CharacterD[i].CharBackpack[j] = new F1();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "РГД-5")
                {
                    Data.CharacterD[i].CharBackpack[j] = new RGD5();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ВОГ 25")
                {
                    Data.CharacterD[i].CharBackpack[j] = new VOG25();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Флешка погибшего сталкера")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FlashDriveDeadStalker();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Информация X18")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PDAX18();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ПДА наемника")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PDAOfMercenary();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Схемы Выжигателя")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SchemeOfBurner();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Неисправный ПСИ-шлем")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PSYprototip();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ящик динамита")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DinamitBox();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ящик с оружием")
                {
                    Data.CharacterD[i].CharBackpack[j] = new WeaponBox();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Декодер")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Decoder();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ящик с комбинезонами")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SuitBox();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Отчет разведчиков")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ScoutReport();
                }
                // The suit names here follow the equipped list, so a suit moved from SuitChar into
                // a backpack slot is rebuilt as the same type unless it is one of the rag suits.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Свитер")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Sweater();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Эколог СПП99")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SuitEcolog();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кожанная куртка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Jacket();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бандитская куртка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BanditJacket();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кожанный плащ")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Cloak();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бандитский комбинезон")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BanditVeteran();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон наемника")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MercenarySyit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронежилет 6Б5")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Armor6B5();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон Сталкера" || Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон Заря")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StalkerSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронежилет ЧН-1")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ChN1Suit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронежилет ЧН-2")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ChN2Suit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Броня долга")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ArmorDuty();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ветер свободы")
                {
                    Data.CharacterD[i].CharBackpack[j] = new WindFreedom();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Страж свободы")
                {
                    Data.CharacterD[i].CharBackpack[j] = new GuardianOfFreedom();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон монолитовца")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MonolithSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бронекостюм Берилл")
                {
                    Data.CharacterD[i].CharBackpack[j] = new BerillSuit();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Комбинезон Сева")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Seva();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Экзоскелет")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Exo();
                }
                // This test repeats the earlier "None" test with NoneWeapon. Because the tests are
                // not chained with else, both can fire on one slot. When the NoneSub built earlier
                // still reports "None", this later test decides the final object and the slot ends
                // as a NoneWeapon.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "None")
                {
                    Data.CharacterD[i].CharBackpack[j] = new NoneWeapon();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ПМ")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PM();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Обрез")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Obres();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "МП5")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MP5();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "ТОЗ 34")
                {
                    Data.CharacterD[i].CharBackpack[j] = new TOZ34();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "МР-135")
                {
                    Data.CharacterD[i].CharBackpack[j] = new MP135();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бекас 12 М")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Bekas12();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Remington 870 Tactical")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Remington870Tactical();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бекас 12М Tactical")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Bekas12Tactical();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Винчестер 1300")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Winchester1300();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "АКС 74у")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AKSy();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "АК 74")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AK74();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "АК 74 Штурмовой")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AK74Storm();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "АН-94 Абакан")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AN94();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Винторез")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Vintores();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "FAMAS F1")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FamasF1();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Enfield SA-80")
                {
                    Data.CharacterD[i].CharBackpack[j] = new IL86();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "SIG 550")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SIG550();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "LR-300ML")
                {
                    Data.CharacterD[i].CharBackpack[j] = new LR300ML();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "СВД")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SVD();
                }
                // Artifacts in the backpack go through the shared restore at the end of the slot.
                // Unlike the equipped ArtChar, they keep their saved State and Stack.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Выверт")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Vivert();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Грави")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Gravy();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Золотая рыбка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new GolgFish();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кровь камня")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StoneBlood();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ломоть мяса")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Meat();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Душа")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Soul();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Слизь")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Slime();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Слизняк")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Slimer();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Слюда")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Sluda();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бенгальский огонь")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Sparkler();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Вспышка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FlashArt();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Лунный свет")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Moonlight();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Медуза")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Medusa();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Каменный цветок")
                {
                    Data.CharacterD[i].CharBackpack[j] = new StoneFlower();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Ночная звезда")
                {
                    Data.CharacterD[i].CharBackpack[j] = new NightStar();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Колючка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Koluchka();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Кристальная колючка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new CrystalKoluchka();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Морской ёж")
                {
                    Data.CharacterD[i].CharBackpack[j] = new SeaUrchin();
                }
                // Food, drink and medical items follow, and their Stack value is carried over like
                // that of every other backpack item.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Хлеб")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Bread();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Колбаса")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Sausage();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Тушенка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Stew();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Водка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Vodka();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Энергетический напиток")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PowerEnginee();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Бинт")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Bint();
                }
                // The three medkit names are distinct strings compared exactly, so "Аптечка" never
                // matches the two longer names, and the longer names never match it.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Аптечка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new Aptechka();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Аптечка армейская")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AptechkaArm();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Аптечка научная")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AptechkaNeo();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Антирадиационые препараты")
                {
                    Data.CharacterD[i].CharBackpack[j] = new AntiXRay();
                }
                // Creature parts end the backpack list. They are matched only here, in the cache
                // list and in ChangeOfCerrentSubject.
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Глаз плоти")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FleshEye();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Копыто кабана")
                {
                    Data.CharacterD[i].CharBackpack[j] = new HogsLeg();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Хвост слепого пса")
                {
                    Data.CharacterD[i].CharBackpack[j] = new DogTail();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Хвост псевдособаки")
                {
                    Data.CharacterD[i].CharBackpack[j] = new PseudoDogTail();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Стопа снорка")
                {
                    Data.CharacterD[i].CharBackpack[j] = new FootSnork();
                }
                if (Data.CharacterD[i].CharBackpack[j].NameSubject == "Рука зомби")
                {
                    Data.CharacterD[i].CharBackpack[j] = new ZombieHand();
                }
                // State and Stack are written back for every slot, matched or not, so the saved
                // values survive the swap. For example, a slot holding "Аптечка" with Stack 3 is
                // replaced by a new Aptechka whose Stack becomes 3 again.
                Data.CharacterD[i].CharBackpack[j].State = subState;
                Data.CharacterD[i].CharBackpack[j].Stack = subStack;
            }
        }
    }
    /// <summary>
    /// Applies the same rebuild as the backpack pass to the first ten Cache entries of every point
    /// in Data.Points, restoring both State and Stack for each slot. The name list matches the
    /// backpack list, except that it also recognises the zombie rag suit. Every cache entry in
    /// range must hold an object, because each slot is read before any test.
    /// </summary>
    public static void ReloadSubjectOfCache()
    {
        // An empty Data.Points makes the method return without doing anything.
        for(int i = 0; i < Data.Points.Count; i++)
        {
            // The bound is fixed at ten. Each Cache must be indexable up to 9, and entries beyond
            // index 9 are not rebuilt.
            for(int j = 0; j < 10; j++)
            {
                // Saved before the tests and restored after them, as in the backpack pass.
                float subState = Data.Points[i].Cache[j].State;
                int subStack = Data.Points[i].Cache[j].Stack;
                // The tests are independent ifs, as elsewhere, so each slot's result is decided by
                // the last test that matches the object currently in the slot.
                if (Data.Points[i].Cache[j].NameSubject == "None")
                {
                    Data.Points[i].Cache[j] = new NoneSub();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Детектор Отклик")
                {
                    Data.Points[i].Cache[j] = new DetectorOtklik();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Детектор Медведь")
                {
                    Data.Points[i].Cache[j] = new DetectorBear();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Детектор Велес")
                {
                    Data.Points[i].Cache[j] = new DetectorVeles();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ф1")
                {
                    Data.Points[i].Cache[j] = new F1();
                }
                if (Data.Points[i].Cache[j].NameSubject == "РГД-5")
                {
                    Data.Points[i].Cache[j] = new RGD5();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ВОГ 25")
                {
                    Data.Points[i].Cache[j] = new VOG25();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Флешка погибшего сталкера")
                {
                    Data.Points[i].Cache[j] = new FlashDriveDeadStalker();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Информация X18")
                {
                    Data.Points[i].Cache[j] = new PDAX18();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ПДА наемника")
                {
                    Data.Points[i].Cache[j] = new PDAOfMercenary();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Схемы Выжигателя")
                {
                    Data.Points[i].Cache[j] = new SchemeOfBurner();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Неисправный ПСИ-шлем")
                {
                    Data.Points[i].Cache[j] = new PSYprototip();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ящик динамита")
                {
                    Data.Points[i].Cache[j] = new DinamitBox();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ящик с оружием")
                {
                    Data.Points[i].Cache[j] = new WeaponBox();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Декодер")
                {
                    Data.Points[i].Cache[j] = new Decoder();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ящик с комбинезонами")
                {
                    Data.Points[i].Cache[j] = new SuitBox();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Отчет разведчиков")
                {
                    Data.Points[i].Cache[j] = new ScoutReport();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Свитер")
                {
                    Data.Points[i].Cache[j] = new Sweater();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Эколог СПП99")
                {
                    Data.Points[i].Cache[j] = new SuitEcolog();
                }
                // The zombie rag suit is recognised here even though the backpack list has no such
                // check. The snork rag suit has no check in this list.
                if(Data.Points[i].Cache[j].NameSubject == "Тряпье зомби")
                {
                    Data.Points[i].Cache[j] = new ZombySuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кожанная куртка")
                {
                    Data.Points[i].Cache[j] = new Jacket();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бандитская куртка")
                {
                    Data.Points[i].Cache[j] = new BanditJacket();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кожанный плащ")
                {
                    Data.Points[i].Cache[j] = new Cloak();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бандитский комбинезон")
                {
                    Data.Points[i].Cache[j] = new BanditVeteran();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон наемника")
                {
                    Data.Points[i].Cache[j] = new MercenarySyit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронежилет 6Б5")
                {
                    Data.Points[i].Cache[j] = new Armor6B5();
                }
                // Both StalkerSuit names are accepted in caches too, so either stored name yields
                // the same type.
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон Сталкера" || Data.Points[i].Cache[j].NameSubject == "Комбинезон Заря")
                {
                    Data.Points[i].Cache[j] = new StalkerSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронежилет ЧН-1")
                {
                    Data.Points[i].Cache[j] = new ChN1Suit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронежилет ЧН-2")
                {
                    Data.Points[i].Cache[j] = new ChN2Suit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Броня долга")
                {
                    Data.Points[i].Cache[j] = new ArmorDuty();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ветер свободы")
                {
                    Data.Points[i].Cache[j] = new WindFreedom();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Страж свободы")
                {
                    Data.Points[i].Cache[j] = new GuardianOfFreedom();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон монолитовца")
                {
                    Data.Points[i].Cache[j] = new MonolithSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бронекостюм Берилл")
                {
                    Data.Points[i].Cache[j] = new BerillSuit();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Комбинезон Сева")
                {
                    Data.Points[i].Cache[j] = new Seva();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Экзоскелет")
                {
                    Data.Points[i].Cache[j] = new Exo();
                }
                // A second "None" test, as in the backpack list. When the NoneSub built above
                // still reports "None", this replaces it with a NoneWeapon.
                if (Data.Points[i].Cache[j].NameSubject == "None")
                {
                    Data.Points[i].Cache[j] = new NoneWeapon();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ПМ")
                {
                    Data.Points[i].Cache[j] = new PM();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Обрез")
                {
                    Data.Points[i].Cache[j] = new Obres();
                }
                if (Data.Points[i].Cache[j].NameSubject == "МП5")
                {
                    Data.Points[i].Cache[j] = new MP5();
                }
                if (Data.Points[i].Cache[j].NameSubject == "ТОЗ 34")
                {
                    Data.Points[i].Cache[j] = new TOZ34();
                }
                if (Data.Points[i].Cache[j].NameSubject == "МР-135")
                {
                    Data.Points[i].Cache[j] = new MP135();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бекас 12 М")
                {
                    Data.Points[i].Cache[j] = new Bekas12();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Remington 870 Tactical")
                {
                    Data.Points[i].Cache[j] = new Remington870Tactical();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бекас 12М Tactical")
                {
                    Data.Points[i].Cache[j] = new Bekas12Tactical();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Винчестер 1300")
                {
                    Data.Points[i].Cache[j] = new Winchester1300();
                }
                if (Data.Points[i].Cache[j].NameSubject == "АКС 74у")
                {
                    Data.Points[i].Cache[j] = new AKSy();
                }
                if (Data.Points[i].Cache[j].NameSubject == "АК 74")
                {
                    Data.Points[i].Cache[j] = new AK74();
                }
                if (Data.Points[i].Cache[j].NameSubject == "АК 74 Штурмовой")
                {
                    Data.Points[i].Cache[j] = new AK74Storm();
                }
                if (Data.Points[i].Cache[j].NameSubject == "АН-94 Абакан")
                {
                    Data.Points[i].Cache[j] = new AN94();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Винторез")
                {
                    Data.Points[i].Cache[j] = new Vintores();
                }
                if (Data.Points[i].Cache[j].NameSubject == "FAMAS F1")
                {
                    Data.Points[i].Cache[j] = new FamasF1();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Enfield SA-80")
                {
                    Data.Points[i].Cache[j] = new IL86();
                }
                if (Data.Points[i].Cache[j].NameSubject == "SIG 550")
                {
                    Data.Points[i].Cache[j] = new SIG550();
                }
                if (Data.Points[i].Cache[j].NameSubject == "LR-300ML")
                {
                    Data.Points[i].Cache[j] = new LR300ML();
                }
                if (Data.Points[i].Cache[j].NameSubject == "СВД")
                {
                    Data.Points[i].Cache[j] = new SVD();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Выверт")
                {
                    Data.Points[i].Cache[j] = new Vivert();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Грави")
                {
                    Data.Points[i].Cache[j] = new Gravy();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Золотая рыбка")
                {
                    Data.Points[i].Cache[j] = new GolgFish();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кровь камня")
                {
                    Data.Points[i].Cache[j] = new StoneBlood();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ломоть мяса")
                {
                    Data.Points[i].Cache[j] = new Meat();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Душа")
                {
                    Data.Points[i].Cache[j] = new Soul();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Слизь")
                {
                    Data.Points[i].Cache[j] = new Slime();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Слизняк")
                {
                    Data.Points[i].Cache[j] = new Slimer();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Слюда")
                {
                    Data.Points[i].Cache[j] = new Sluda();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бенгальский огонь")
                {
                    Data.Points[i].Cache[j] = new Sparkler();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Вспышка")
                {
                    Data.Points[i].Cache[j] = new FlashArt();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Лунный свет")
                {
                    Data.Points[i].Cache[j] = new Moonlight();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Медуза")
                {
                    Data.Points[i].Cache[j] = new Medusa();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Каменный цветок")
                {
                    Data.Points[i].Cache[j] = new StoneFlower();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Ночная звезда")
                {
                    Data.Points[i].Cache[j] = new NightStar();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Колючка")
                {
                    Data.Points[i].Cache[j] = new Koluchka();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Кристальная колючка")
                {
                    Data.Points[i].Cache[j] = new CrystalKoluchka();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Морской ёж")
                {
                    Data.Points[i].Cache[j] = new SeaUrchin();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Хлеб")
                {
                    Data.Points[i].Cache[j] = new Bread();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Колбаса")
                {
                    Data.Points[i].Cache[j] = new Sausage();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Тушенка")
                {
                    Data.Points[i].Cache[j] = new Stew();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Водка")
                {
                    Data.Points[i].Cache[j] = new Vodka();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Энергетический напиток")
                {
                    Data.Points[i].Cache[j] = new PowerEnginee();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Бинт")
                {
                    Data.Points[i].Cache[j] = new Bint();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Аптечка")
                {
                    Data.Points[i].Cache[j] = new Aptechka();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Аптечка армейская")
                {
                    Data.Points[i].Cache[j] = new AptechkaArm();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Аптечка научная")
                {
                    Data.Points[i].Cache[j] = new AptechkaNeo();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Антирадиационые препараты")
                {
                    Data.Points[i].Cache[j] = new AntiXRay();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Глаз плоти")
                {
                    Data.Points[i].Cache[j] = new FleshEye();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Копыто кабана")
                {
                    Data.Points[i].Cache[j] = new HogsLeg();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Хвост слепого пса")
                {
                    Data.Points[i].Cache[j] = new DogTail();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Хвост псевдособаки")
                {
                    Data.Points[i].Cache[j] = new PseudoDogTail();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Стопа снорка")
                {
                    Data.Points[i].Cache[j] = new FootSnork();
                }
                if (Data.Points[i].Cache[j].NameSubject == "Рука зомби")
                {
                    Data.Points[i].Cache[j] = new ZombieHand();
                }
                // Restores the saved values on whatever object the slot now holds, so an unmatched
                // name keeps both its object and its values.
                Data.Points[i].Cache[j].State = subState;
                Data.Points[i].Cache[j].Stack = subStack;
            }
        }
    }
    /// <summary>
    /// Builds a new object for Equipment.SlotSubject, choosing its type from the name of
    /// Inventory._currentSubject. The slot therefore receives a distinct instance rather than a
    /// shared reference to the inventory item. Only State is copied across, so the slot's Stack is
    /// whatever the new object's constructor sets. Inventory._currentSubject must hold an object.
    /// When no test matches, Equipment.SlotSubject keeps the object it already held, and that older
    /// object still receives the current subject's State.
    /// </summary>
    public static void ChangeOfCerrentSubject()
    {
        // Every test reads Inventory._currentSubject, which this method never assigns, so all
        // tests see one fixed name. Unlike the reload passes, an object built by an earlier branch
        // is never re-tested by a later one.
        if (Inventory._currentSubject.NameSubject == "None")
        {
            Equipment.SlotSubject = new NoneSub();
        }
        if (Inventory._currentSubject.NameSubject == "Детектор Отклик")
        {
            Equipment.SlotSubject = new DetectorOtklik();
        }
        if (Inventory._currentSubject.NameSubject == "Детектор Медведь")
        {
            Equipment.SlotSubject = new DetectorBear();
        }
        if (Inventory._currentSubject.NameSubject == "Детектор Велес")
        {
            Equipment.SlotSubject = new DetectorVeles();
        }
        if (Inventory._currentSubject.NameSubject == "Ф1")
        {
            Equipment.SlotSubject = new F1();
        }
        if (Inventory._currentSubject.NameSubject == "РГД-5")
        {
            Equipment.SlotSubject = new RGD5();
        }
        if (Inventory._currentSubject.NameSubject == "ВОГ 25")
        {
            Equipment.SlotSubject = new VOG25();
        }
        if (Inventory._currentSubject.NameSubject == "Флешка погибшего сталкера")
        {
            Equipment.SlotSubject = new FlashDriveDeadStalker();
        }
        if (Inventory._currentSubject.NameSubject == "Информация X18")
        {
            Equipment.SlotSubject = new PDAX18();
        }
        if (Inventory._currentSubject.NameSubject == "ПДА наемника")
        {
            Equipment.SlotSubject = new PDAOfMercenary();
        }
        if (Inventory._currentSubject.NameSubject == "Схемы Выжигателя")
        {
            Equipment.SlotSubject = new SchemeOfBurner();
        }
        if (Inventory._currentSubject.NameSubject == "Неисправный ПСИ-шлем")
        {
            Equipment.SlotSubject = new PSYprototip();
        }
        if (Inventory._currentSubject.NameSubject == "Ящик динамита")
        {
            Equipment.SlotSubject = new DinamitBox();
        }
        if (Inventory._currentSubject.NameSubject == "Ящик с оружием")
        {
            Equipment.SlotSubject = new WeaponBox();
        }
        if (Inventory._currentSubject.NameSubject == "Декодер")
        {
            Equipment.SlotSubject = new Decoder();
        }
        if (Inventory._currentSubject.NameSubject == "Ящик с комбинезонами")
        {
            Equipment.SlotSubject = new SuitBox();
        }
        if (Inventory._currentSubject.NameSubject == "Отчет разведчиков")
        {
            Equipment.SlotSubject = new ScoutReport();
        }
        // The suit names in this list follow the backpack list. A rag suit has no test here, so
        // the slot keeps its previous object and only that object's State is updated.
        if (Inventory._currentSubject.NameSubject == "Свитер")
        {
            Equipment.SlotSubject = new Sweater();
        }
        if (Inventory._currentSubject.NameSubject == "Эколог СПП99")
        {
            Equipment.SlotSubject = new SuitEcolog();
        }
        if (Inventory._currentSubject.NameSubject == "Кожанная куртка")
        {
            Equipment.SlotSubject = new Jacket();
        }
        if (Inventory._currentSubject.NameSubject == "Бандитская куртка")
        {
            Equipment.SlotSubject = new BanditJacket();
        }
        if (Inventory._currentSubject.NameSubject == "Кожанный плащ")
        {
            Equipment.SlotSubject = new Cloak();
        }
        if (Inventory._currentSubject.NameSubject == "Бандитский комбинезон")
        {
            Equipment.SlotSubject = new BanditVeteran();
        }
        if (Inventory._currentSubject.NameSubject == "Комбинезон наемника")
        {
            Equipment.SlotSubject = new MercenarySyit();
        }
        if (Inventory._currentSubject.NameSubject == "Бронежилет 6Б5")
        {
            Equipment.SlotSubject = new Armor6B5();
        }
        // Either of the two names produces a StalkerSuit, and only its State is taken from the
        // current subject.
        if (Inventory._currentSubject.NameSubject == "Комбинезон Сталкера" || Inventory._currentSubject.NameSubject == "Комбинезон Заря")
        {
            Equipment.SlotSubject = new StalkerSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Бронежилет ЧН-1")
        {
            Equipment.SlotSubject = new ChN1Suit();
        }
        if (Inventory._currentSubject.NameSubject == "Бронежилет ЧН-2")
        {
            Equipment.SlotSubject = new ChN2Suit();
        }
        if (Inventory._currentSubject.NameSubject == "Броня долга")
        {
            Equipment.SlotSubject = new ArmorDuty();
        }
        if (Inventory._currentSubject.NameSubject == "Ветер свободы")
        {
            Equipment.SlotSubject = new WindFreedom();
        }
        if (Inventory._currentSubject.NameSubject == "Страж свободы")
        {
            Equipment.SlotSubject = new GuardianOfFreedom();
        }
        if (Inventory._currentSubject.NameSubject == "Комбинезон монолитовца")
        {
            Equipment.SlotSubject = new MonolithSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Бронекостюм Берилл")
        {
            Equipment.SlotSubject = new BerillSuit();
        }
        if (Inventory._currentSubject.NameSubject == "Комбинезон Сева")
        {
            Equipment.SlotSubject = new Seva();
        }
        if (Inventory._currentSubject.NameSubject == "Экзоскелет")
        {
            Equipment.SlotSubject = new Exo();
        }
        // Fires for the same name as the first test, so a current subject named "None" leaves a
        // NoneWeapon in the slot, not a NoneSub.
        if (Inventory._currentSubject.NameSubject == "None")
        {
            Equipment.SlotSubject = new NoneWeapon();
        }
        if (Inventory._currentSubject.NameSubject == "ПМ")
        {
            Equipment.SlotSubject = new PM();
        }
        if (Inventory._currentSubject.NameSubject == "Обрез")
        {
            Equipment.SlotSubject = new Obres();
        }
        if (Inventory._currentSubject.NameSubject == "МП5")
        {
            Equipment.SlotSubject = new MP5();
        }
        if (Inventory._currentSubject.NameSubject == "ТОЗ 34")
        {
            Equipment.SlotSubject = new TOZ34();
        }
        if (Inventory._currentSubject.NameSubject == "МР-135")
        {
            Equipment.SlotSubject = new MP135();
        }
        if (Inventory._currentSubject.NameSubject == "Бекас 12 М")
        {
            Equipment.SlotSubject = new Bekas12();
        }
        if (Inventory._currentSubject.NameSubject == "Remington 870 Tactical")
        {
            Equipment.SlotSubject = new Remington870Tactical();
        }
        if (Inventory._currentSubject.NameSubject == "Бекас 12М Tactical")
        {
            Equipment.SlotSubject = new Bekas12Tactical();
        }
        if (Inventory._currentSubject.NameSubject == "Винчестер 1300")
        {
            Equipment.SlotSubject = new Winchester1300();
        }
        if (Inventory._currentSubject.NameSubject == "АКС 74у")
        {
            Equipment.SlotSubject = new AKSy();
        }
        if (Inventory._currentSubject.NameSubject == "АК 74")
        {
            Equipment.SlotSubject = new AK74();
        }
        if (Inventory._currentSubject.NameSubject == "АК 74 Штурмовой")
        {
            Equipment.SlotSubject = new AK74Storm();
        }
        if (Inventory._currentSubject.NameSubject == "АН-94 Абакан")
        {
            Equipment.SlotSubject = new AN94();
        }
        if (Inventory._currentSubject.NameSubject == "Винторез")
        {
            Equipment.SlotSubject = new Vintores();
        }
        if (Inventory._currentSubject.NameSubject == "FAMAS F1")
        {
            Equipment.SlotSubject = new FamasF1();
        }
        if (Inventory._currentSubject.NameSubject == "Enfield SA-80")
        {
            Equipment.SlotSubject = new IL86();
        }
        if (Inventory._currentSubject.NameSubject == "SIG 550")
        {
            Equipment.SlotSubject = new SIG550();
        }
        if (Inventory._currentSubject.NameSubject == "LR-300ML")
        {
            Equipment.SlotSubject = new LR300ML();
        }
        if (Inventory._currentSubject.NameSubject == "СВД")
        {
            Equipment.SlotSubject = new SVD();
        }
        // An artifact placed in the slot keeps the inventory item's State. This differs from the
        // equipped-artifact reload, which resets State to 100.
        if (Inventory._currentSubject.NameSubject == "Выверт")
        {
            Equipment.SlotSubject = new Vivert();
        }
        if (Inventory._currentSubject.NameSubject == "Грави")
        {
            Equipment.SlotSubject = new Gravy();
        }
        if (Inventory._currentSubject.NameSubject == "Золотая рыбка")
        {
            Equipment.SlotSubject = new GolgFish();
        }
        if (Inventory._currentSubject.NameSubject == "Кровь камня")
        {
            Equipment.SlotSubject = new StoneBlood();
        }
        if (Inventory._currentSubject.NameSubject == "Ломоть мяса")
        {
            Equipment.SlotSubject = new Meat();
        }
        if (Inventory._currentSubject.NameSubject == "Душа")
        {
            Equipment.SlotSubject = new Soul();
        }
        if (Inventory._currentSubject.NameSubject == "Слизь")
        {
            Equipment.SlotSubject = new Slime();
        }
        if (Inventory._currentSubject.NameSubject == "Слизняк")
        {
            Equipment.SlotSubject = new Slimer();
        }
        if (Inventory._currentSubject.NameSubject == "Слюда")
        {
            Equipment.SlotSubject = new Sluda();
        }
        if (Inventory._currentSubject.NameSubject == "Бенгальский огонь")
        {
            Equipment.SlotSubject = new Sparkler();
        }
        if (Inventory._currentSubject.NameSubject == "Вспышка")
        {
            Equipment.SlotSubject = new FlashArt();
        }
        if (Inventory._currentSubject.NameSubject == "Лунный свет")
        {
            Equipment.SlotSubject = new Moonlight();
        }
        if (Inventory._currentSubject.NameSubject == "Медуза")
        {
            Equipment.SlotSubject = new Medusa();
        }
        if (Inventory._currentSubject.NameSubject == "Каменный цветок")
        {
            Equipment.SlotSubject = new StoneFlower();
        }
        if (Inventory._currentSubject.NameSubject == "Ночная звезда")
        {
            Equipment.SlotSubject = new NightStar();
        }
        if (Inventory._currentSubject.NameSubject == "Колючка")
        {
            Equipment.SlotSubject = new Koluchka();
        }
        if (Inventory._currentSubject.NameSubject == "Кристальная колючка")
        {
            Equipment.SlotSubject = new CrystalKoluchka();
        }
        if (Inventory._currentSubject.NameSubject == "Морской ёж")
        {
            Equipment.SlotSubject = new SeaUrchin();
        }
        if (Inventory._currentSubject.NameSubject == "Хлеб")
        {
            Equipment.SlotSubject = new Bread();
        }
        if (Inventory._currentSubject.NameSubject == "Колбаса")
        {
            Equipment.SlotSubject = new Sausage();
        }
        if (Inventory._currentSubject.NameSubject == "Тушенка")
        {
            Equipment.SlotSubject = new Stew();
        }
        if (Inventory._currentSubject.NameSubject == "Водка")
        {
            Equipment.SlotSubject = new Vodka();
        }
        if (Inventory._currentSubject.NameSubject == "Энергетический напиток")
        {
            Equipment.SlotSubject = new PowerEnginee();
        }
        if (Inventory._currentSubject.NameSubject == "Бинт")
        {
            Equipment.SlotSubject = new Bint();
        }
        if (Inventory._currentSubject.NameSubject == "Аптечка")
        {
            Equipment.SlotSubject = new Aptechka();
        }
        if (Inventory._currentSubject.NameSubject == "Аптечка армейская")
        {
            Equipment.SlotSubject = new AptechkaArm();
        }
        if (Inventory._currentSubject.NameSubject == "Аптечка научная")
        {
            Equipment.SlotSubject = new AptechkaNeo();
        }
        if (Inventory._currentSubject.NameSubject == "Антирадиационые препараты")
        {
            Equipment.SlotSubject = new AntiXRay();
        }
        if (Inventory._currentSubject.NameSubject == "Глаз плоти")
        {
            Equipment.SlotSubject = new FleshEye();
        }
        if (Inventory._currentSubject.NameSubject == "Копыто кабана")
        {
            Equipment.SlotSubject = new HogsLeg();
        }
        if (Inventory._currentSubject.NameSubject == "Хвост слепого пса")
        {
            Equipment.SlotSubject = new DogTail();
        }
        if (Inventory._currentSubject.NameSubject == "Хвост псевдособаки")
        {
            Equipment.SlotSubject = new PseudoDogTail();
        }
        if (Inventory._currentSubject.NameSubject == "Стопа снорка")
        {
            Equipment.SlotSubject = new FootSnork();
        }
        if (Inventory._currentSubject.NameSubject == "Рука зомби")
        {
            Equipment.SlotSubject = new ZombieHand();
        }
        // Copies State alone, after the type has been chosen, so it lands on the new instance. For
        // example, a current subject "СВД" with State 64 leaves a new SVD in the slot with State
        // 64 and the constructor's Stack.
        Equipment.SlotSubject.State = Inventory._currentSubject.State;
    }
    /// <summary>
    /// Moves loot into the backpack of the character at Inventory._currentCharacterNumber. The
    /// equipped weapon becomes a fresh object in CharBackpack[0]. Except for index 0, the detector
    /// becomes one in CharBackpack[1]. Each copy gets a random State. The index must be valid for
    /// CharacterD, and the backpack needs at least two slots. WeaponChar and DetectorChar
    /// themselves are not cleared. Whatever slots 0 and 1 held before is overwritten when a test
    /// matches. Life is not checked here.
    /// </summary>
    public static void WeaponOfDeadChar()
    {
        // The weapon transfer sits inside this check too. A character without a detector holds
        // NoneSub there, so the check passes and the weapon is still copied into the pack.
        if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar != null)
        {
            // The character at index 0 never has its detector copied into the pack, whatever it
            // holds; its weapon is still handled below.
            if (Inventory._currentCharacterNumber != 0)
            {
                // Only the three named detectors produce a copy. Any other detector name leaves
                // CharBackpack[1] as it was.
                if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор Отклик")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new DetectorOtklik();
                    // Random.Range with two int arguments returns an int from min inclusive to max
                    // exclusive. This State is therefore a whole number from 0 to 49, stored as a
                    // float.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1].State = Random.Range(0, 50);
                }
                // Each detector test reads DetectorChar, which this method never assigns, and the
                // three names differ, so at most one of the three branches fires.
                if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор Медведь")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new DetectorBear();
                    // Same pattern with a larger bound: State is a whole number from 0 to 59.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1].State = Random.Range(0, 60);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].DetectorChar.NameSubject == "Детектор Велес")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new DetectorVeles();
                    // State is a whole number from 0 to 69, the widest of the three detector
                    // ranges.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1].State = Random.Range(0, 70);
                }
            }
            // The weapon is rebuilt from its name into slot 0. Only firearm names are tested. A
            // weapon named "None", or any natural weapon, matches nothing, so slot 0 keeps
            // whatever it already held.
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "ПМ")
            {
                // A new PM instance goes into slot 0, separate from the equipped WeaponChar
                // object, so later changes to one do not reach the other.
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new PM();
                // Every weapon gets the same range: a whole number from 0 to 99, never 100,
                // regardless of the State the equipped weapon had. Stack is not set, so the new
                // object keeps its constructor value.
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Обрез")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Obres();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "МП5")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new MP5();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "ТОЗ 34")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new TOZ34();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "МР-135")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new MP135();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Бекас 12 М")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Bekas12();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Remington 870 Tactical")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Remington870Tactical();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Бекас 12М Tactical")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Bekas12Tactical();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Винчестер 1300")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Winchester1300();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "АКС 74у")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new AKSy();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "АК 74")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new AK74();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "АК 74 Штурмовой")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new AK74Storm();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "АН-94 Абакан")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new AN94();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Винторез")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new Vintores();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "FAMAS F1")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new FamasF1();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "Enfield SA-80")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new IL86();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "SIG 550")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new SIG550();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "LR-300ML")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new LR300ML();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
            // This is the last weapon test. Each test compares the unchanged WeaponChar name, and
            // the names are distinct, so at most one of these branches fires for a given
            // character.
            if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.NameSubject == "СВД")
            {
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0] = new SVD();
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[0].State = Random.Range(0, 100);
            }
        }
    }
}
