/*
 * Grants a one-time starting bonus to the currently selected character, whose record is
 * Data.CharacterD at index CharacterMotion._curCharacter. The single static method picks a package
 * from two numbers on that record: TypeChInt selects an outer block and Skill selects a branch
 * inside it. A matching branch usually adds cash, may replace the weapon, suit or detector, may
 * draw a random entry from Data.Artefacts, and fills fixed backpack slots. Each branch clears the
 * Bonus flag, and each outer block tests that flag first, so a second call changes nothing. A type
 * and skill pair with no branch leaves the record untouched and the flag still set.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Has no fields and no per-instance state. BonusCharacter is static, so callers reach it through
/// the class name and need no component instance on a GameObject.
/// </summary>
public class Bonus : MonoBehaviour
{
	/// <summary>
	/// Reads and writes the shared record Data.CharacterD[CharacterMotion._curCharacter] in place
	/// and returns nothing, so the index must be valid for Data.CharacterD at call time. The outer
	/// blocks are tested one after another. A record holds one TypeChInt, so at most one block
	/// runs, and its one Skill value picks at most one branch inside that block.
	/// </summary>
	public static void BonusCharacter ()
	{
		// Type 1 packages. Most branches here upgrade gear only when the current item's
		// CostSubject is below a fixed number, so a costlier item already equipped is kept. Skill
		// values with no branch here, such as 7, run nothing and leave Bonus true.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==1)//Новичок1
		{
			// The sibling ifs are not chained with else, but Skill holds one value, so no more
			// than one of them matches.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//TOZ+
			{
				// Bonus is cleared before the other steps. They still run because nothing returns
				// early, but if one of them throws, the flag stays cleared with only the earlier
				// steps applied.
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// Uses a strict less-than against 2100. A weapon costing 1800 is replaced by a new
				// TOZ34, while one costing exactly 2100 or more stays. WeaponChar must be non-null
				// because its CostSubject is read.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<2100) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar=new TOZ34();
				// Backpack slots are written by index and overwrite whatever they held. No branch
				// in this method writes slot 0.
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4]=new Bread();
			}
			// Same shape as skill 1 but with an MP135 and no slot 4 write, so slot 4 keeps its
			// previous contents.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//MP35+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// A current weapon at 2000 becomes an MP135; one at 2100 stays.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<2100) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar=new MP135();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			// Like skill 1 with a Bekas12, filling slots 1 to 4 and checking against the same 2100
			// threshold.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//Бекас+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<2100) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar=new Bekas12();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4]=new Bread();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			// This branch leaves the weapon alone and checks the suit instead.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==4)//Сталк
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// Suit threshold of 14000: a suit costing 9000 becomes a StalkerSuit, while one
				// costing 14000 or more is kept.
				if(Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject<14000) Data.CharacterD[CharacterMotion._curCharacter].SuitChar=new StalkerSuit();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4]=new Sausage();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			// Grants a random artifact, a cost-checked rifle and a new detector in one package.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//Arma+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// Random.Range with int arguments excludes the upper bound, so the index runs from
				// 0 to Count-1. With an empty Data.Artefacts the call returns 0 and the lookup
				// fails, so the list needs at least one entry.
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				// The threshold here is 2500. A weapon costing 2400 becomes an AK74, while one
				// costing 2500 stays.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<2500) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar=new AK74();
				// The detector is replaced without any cost check, unlike the weapon on the line
				// above.
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorBear();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==6)//Артефакт
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// Puts the random artifact in ArtChar instead of a backpack slot. Weapon and suit
				// are not changed in this branch.
				Data.CharacterD[CharacterMotion._curCharacter].ArtChar=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4]=new Sausage();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			// Pairs a cost-checked SVD with an unconditional DetectorVeles.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==8)//SVD
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// Threshold of 15000. A weapon costing 12000 is replaced; one costing 16000 is
				// kept.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<15000) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar=new SVD();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorVeles();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			// Suit package with a 16000 threshold for Seva.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==12)//Seva
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// A suit costing 15000 becomes a Seva; one at 16000 or more is kept.
				if(Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject<16000) Data.CharacterD[CharacterMotion._curCharacter].SuitChar=new Seva();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			// Uses the largest threshold in this block.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==18)//Exo
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// Any suit cheaper than 48000 is replaced by an Exo, so only a suit at 48000 or
				// more survives.
				if(Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject<48000) Data.CharacterD[CharacterMotion._curCharacter].SuitChar=new Exo();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2]=new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3]=new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
		}
		// Type 2 compares against the price of the bonus item itself rather than a fixed number.
		// The expression new X().CostSubject builds a temporary instance just to read its price,
		// and a second instance is built for the assignment. An upgrade happens only when the
		// current item is strictly cheaper than the bonus item.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==2)//Новичок2
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//TOZ-34
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// If the equipped weapon costs less than a fresh TOZ34, it is replaced; an equally
				// priced or dearer weapon is kept.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new TOZ34().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new TOZ34();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bread();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//Вин
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				// Weapon and suit are checked independently, so one can be upgraded while the
				// other is kept.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new Winchester1300().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new Winchester1300();
				if(Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject<new Cloak().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].SuitChar =new Cloak();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			// Cost-checked MP5 with two backpack items in slots 1 and 2.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//MP5 Локи
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new MP5().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new MP5();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
			}
			// First branch in this block that replaces the suit outright.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==4)//Бандит Ветеран
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// There is no cost check on this line, so even a dearer suit is swapped for a
				// BanditVeteran.
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar =new BanditVeteran();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Bread();
			}
			// Cash and consumables only. Weapon, suit and detector are left as they are.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//Ученый
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==6)//Кот
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// The suit is replaced unconditionally, while the weapon on the next line changes
				// only if it is cheaper than a new AK74.
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar =new BanditVeteran();
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new AK74().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AK74();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
		}
		// Type 3 packages give cash and two or three backpack items. Depending on Skill, they also
		// make at most one gear change.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==3)//Сидорович
		{
			// No gear change in this branch; slots 1 to 3 are filled.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//VAR
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AptechkaArm();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bread();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//Ak
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// The AK74 upgrade needs two conditions. The current weapon must be cheaper than a
				// new AK74, and Application.loadedLevelName, the name of the loaded scene, must
				// not be "Kordon". On that scene the cash and backpack items are still granted but
				// the weapon stays.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new AK74().CostSubject&&Application.loadedLevelName!="Kordon") Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AK74();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AptechkaArm();
			}
			// Replaces the suit with no cost check and fills slots 1 and 2.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//Beryll
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar=new BerillSuit();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AptechkaArm();
			}
		}
		// Type 4 upgrades use the same compare-with-a-new-instance rule as type 2. Only skills 1,
		// 2, 3, 5 and 10 have branches here; other values leave Bonus set.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==4)//Выжившие
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//Taktik
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Cost-checked Bekas12Tactical plus four backpack items, with slot 4 getting a
				// Stew.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new Bekas12Tactical().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new Bekas12Tactical();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Stew();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//Згайком
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// The current weapon is swapped for an AKSy only if it is strictly cheaper than a
				// new one.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new AKSy().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AKSy();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// Fills all backpack slots from 1 to 5, so CharBackpack needs at least six entries.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//Колючка
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new AK74().CostSubject)Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AK74();
				// The random artifact draw needs a non-empty Data.Artefacts, as in the other
				// branches that use it.
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] =new VOG25();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//Азбест
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// The weapon is cost-checked, but the detector on the next line is replaced
				// unconditionally.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new AN94().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AN94();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorBear();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Sausage();
			}
			// Pairs a cost-checked SVD with an unconditional DetectorVeles.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==10)//Алешка
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<new SVD().CostSubject) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new SVD();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorVeles();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
		}
		// In this block, as in types 6, 8 and 11, weapons are assigned with no cost check. The
		// bonus weapon therefore replaces the equipped one even if that one was dearer.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==5)//Долг
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//Бекас
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// The old weapon reference is overwritten and is not stored in the backpack or
				// anywhere else by this method.
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new Bekas12();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//AKSy
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AKSy();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// Fills slots 1 to 5, including a random artifact in slot 1.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//AK74
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AK74();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] =new Sausage();
			}
			// Replaces both the weapon and the detector outright.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//LR300
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new LR300ML();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorBear();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==8)//SIG550
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new SIG550();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// Skill 9 in this block gives cash and consumables only, with no gear change.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==9)
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Sausage();
			}
		}
		// Type 6 packages. Weapons are assigned directly, and one branch also replaces the suit
		// and detector.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==6)//Свобода
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//Вин
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// A Winchester1300 replaces any equipped weapon regardless of price.
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new Winchester1300();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Bread();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//MP5
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new MP5();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				// Slot 5 is set while slot 4 is not written in this branch, so slot 4 keeps
				// whatever it held before.
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] =new VOG25();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//IL86
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new IL86();
				// Slot 1 takes a random artifact, which requires at least one entry in
				// Data.Artefacts.
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//LR300
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Skill 5 swaps suit, weapon and detector together, all without cost checks.
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar=new GuardianOfFreedom();
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new LR300ML();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorBear();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==8)//SIG550
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new SIG550();
				// The detector is replaced here along with the weapon.
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorVeles();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Sausage();
			}
		}
		// Type 7 mixes the rules. Skills 1, 2 and 5 keep fixed-threshold weapon checks, while
		// skills 6 and 8 assign the weapon outright.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==7)//ЧН
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//MP35
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Threshold of 1450. A weapon costing 1200 becomes an MP135, while one at 1450 or
				// more is kept.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<1450) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new MP135();
				// The suit is replaced regardless of its cost, even though the weapon above is
				// cost-checked.
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar =new ChN1Suit();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//MP5
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Threshold of 2000. A weapon costing 1900 becomes an MP5; one at 2000 or more
				// stays.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<2000) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new MP5();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// No weapon or suit change here. The random artifact requires a non-empty
			// Data.Artefacts.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//Arma+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] =new VOG25();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//AK74
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Threshold of 2500, as in the type 1 AK74 branch. The detector below is replaced
				// unconditionally.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject<2500) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AK74();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorBear();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// The LR300ML is assigned with no cost check, unlike the earlier branches of this
			// block.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==6)//LR300
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new LR300ML();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==8)//SIG550
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new SIG550();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// Changes suit and detector but leaves the weapon as it was.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==9)
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar =new ChN2Suit();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorVeles();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
		}
		// Type 8 packages assign weapons, suits and detectors without cost checks.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==8)//Военный
		{
			// Unconditional MP5, with four backpack items in slots 1 to 4.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//MP5
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new MP5();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Bread();
			}
			// Fills slots 1 to 5, so CharBackpack needs at least six entries.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//Ak74
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AK74();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Sausage();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] =new VOG25();
			}
			// Cash, a random artifact and consumables, with no gear change.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//Arma
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//LR300
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new LR300ML();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Sausage();
			}
			else if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//SIG550
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new SIG550();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorBear();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// The SVD replaces the equipped weapon outright; the detector is left alone in this
			// branch.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==8)//SVD
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new SVD();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// Replaces the suit and detector but keeps the weapon.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==9)//EXO
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar =new Exo();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorVeles();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			
		}
		// Type 9 gives no cash and no items. It strengthens the equipped weapon and improves the
		// character's health and bleeding values. WeaponChar must be non-null because its fields
		// are changed in place.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==9)//Стрелки
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//ТОЗ+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Damage is raised on the existing weapon object, so a weapon with Damage 4.0 ends
				// at 4.5. State on the next line is set to 100, not added to.
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage+=0.5f;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State=100;
				// No clamping happens in this method. A character at CurHealth 50 and Bleeding 3
				// ends at 55 and 1.
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//МР35+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage+=0.5f;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State=100;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//Бекас+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Skill 3 uses a larger damage step of 1.5, so Damage 4.0 becomes 5.5.
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage+=1.5f;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State=100;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==4)//Сталкеры
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage+=0.5f;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State=100;
				// Skill 4 doubles the healing part: CurHealth rises by 10 and Bleeding falls by 4.
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=10;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=4;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//Arma+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage+=0.5f;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State=100;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==6)//Артефакты+
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage+=0.5f;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State=100;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
			}
		}
		// Type 10 combines the health and bleeding changes of type 9 with a random artifact and
		// consumables. No weapon, suit or detector is changed in this block.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==10)//Бывалый
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//Сборка бывалого
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Skill 1 equips the random artifact in ArtChar. The other skills in this block
				// put one in backpack slot 1 instead.
				Data.CharacterD[CharacterMotion._curCharacter].ArtChar=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Sausage();
				// Cash is added last in these branches. The position has no effect on the result,
				// since nothing in between reads Cash.
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//Сборка Ветерана
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
				// The artifact goes to slot 1, which moves the consumables one slot along to slots
				// 2 to 4.
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//Сборка ЧН
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
				// This branch alone in the block also writes slot 5, so CharBackpack needs at
				// least six entries here.
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] =new Stew();
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
			}
			// This branch adds no cash, unlike the other branches in this block.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==4)//Сборка Сталкеров
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//Сборка Долга
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==6)//Сборка Свободы
			{
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CurHealth+=5;
				Data.CharacterD[CharacterMotion._curCharacter].Bleeding-=2;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
			}
		}
		// Type 11 packages assign gear directly without cost checks, much like type 8.
		if(Data.CharacterD[CharacterMotion._curCharacter].Bonus&&Data.CharacterD[CharacterMotion._curCharacter].TypeChInt==11)//Игромеханики
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==1)//MP35
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				// Suit and weapon are both replaced regardless of what was equipped.
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar =new SuitEcolog();
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new MP135();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Bread();
			}
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==2)//MP5
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new MP5();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// No gear change here. Slot 1 gets a random artifact, and slots 2 to 5 get
			// consumables.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==3)//Arma
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1]=Data.Artefacts[UnityEngine.Random.Range(0,Data.Artefacts.Count)];
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[4] =new Aptechka();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[5] =new Sausage();
			}
			// Unconditional AK74 together with a replaced detector.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//AK74
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new AK74();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorBear();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			else if(Data.CharacterD[CharacterMotion._curCharacter].Skill==5)//SIG550
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new SIG550();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// The SVD replaces the current weapon outright, and the detector is untouched.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==8)//SVD
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].WeaponChar =new SVD();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
			// A Seva suit and a DetectorVeles replace the current ones, and the weapon is kept.
			if(Data.CharacterD[CharacterMotion._curCharacter].Skill==9)//Seva
			{
				Data.CharacterD[CharacterMotion._curCharacter].Cash+=500;
				Data.CharacterD[CharacterMotion._curCharacter].Bonus=false;
				Data.CharacterD[CharacterMotion._curCharacter].SuitChar =new Seva();
				Data.CharacterD[CharacterMotion._curCharacter].DetectorChar=new DetectorVeles();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[1] =new AntiXRay();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[2] =new Bint();
				Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[3] =new Aptechka();
			}
		}
		
	}
}
