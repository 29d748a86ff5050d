/*
 * Builds the game's shared reference data when the component awakes and keeps all of it in static
 * fields, so other code reads it through the class rather than through an instance. Awake fills
 * the faction names and descriptions, creates empty Points and CharacterD lists, and calls
 * SaveLoad.InstantiateCharacterOfSave and the two ReloadSubject methods. After that it builds the
 * dealer roster, each dealer with a ten-by-ten stock grid, and the artefact, weapon, suit and
 * mutant-part catalogs. For a new game it then calls InstantiateCharacterOfNewGame and repeats the
 * reload calls. The order matters because the first calls run before this Awake has assigned
 * Dealers, Artefacts, Weapons, Suits or PartsOfMutants.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


/// <summary>
/// Unity already serializes a MonoBehaviour's instance fields and never serializes static ones.
/// Every field below is static, so none of them appears in the Inspector or in scene data. They
/// exist only in memory while the game runs and are rebuilt by Awake.
/// </summary>
[Serializable]

public class Data : MonoBehaviour
{
    public static Data current;
    /// <summary>
    /// Awake creates this as a new empty list before SaveLoad.InstantiateCharacterOfSave runs, so
    /// that call finds a list rather than null. Each Awake replaces the list object, so a reference
    /// cached elsewhere keeps pointing at the previous list.
    /// </summary>
    public static List<ConstructorChar> CharacterD;
    /// <summary>
    /// Follows the same pattern as CharacterD: Awake creates a new empty list before the SaveLoad
    /// and ReloadSubject calls, and each later Awake replaces it.
    /// </summary>
    public static List<ConstructorPoints> Points;

    /// <summary>
    /// These six fields get their objects from static field initializers, which run once when the
    /// type is first used, not in Awake. A later Awake therefore leaves their contents as they are,
    /// unlike the lists that Awake rebuilds.
    /// </summary>
    public static ConstructorSubject _NoneSubject = new ConstructorSubject();
    public static ConstructorChar _character = new ConstructorChar();
    public static ConstructorPoints point = new ConstructorPoints();
    /// <summary>
    /// TaskAll and TaskCurrentCharacter start as two separate empty lists. Nothing in this class
    /// adds to them or clears them.
    /// </summary>
    public static List<ConstructorTasks> TaskAll = new List<ConstructorTasks>();
    public static List<ConstructorTasks> TaskCurrentCharacter = new List<ConstructorTasks>();
    public static ConstructorTasks _tasks = new ConstructorTasks();
    /// <summary>
    /// This field and the four below have no initializer, so they hold null until something assigns
    /// them. This Awake assigns them only after its SaveLoad and ReloadSubject calls, so those
    /// calls see either null or the lists from an earlier Awake.
    /// </summary>
    public static List<ConstructorDealer> Dealers;
    public static List<ConstructorArtefact> Artefacts;
    public static List<ConstructorWeapon> Weapons;
    public static List<ConstructorSuit> Suits;
    public static List<ConstructorSubject> PartsOfMutants;
    /// <summary>
    /// DescriptionGroups and NameGroups are filled in the same order, so entry i of one describes
    /// entry i of the other. For example, index 2 pairs "Бандиты" with the text about the criminal
    /// world. Add a new group to both lists at the same position so that one index stays valid for
    /// both.
    /// </summary>
    public static List<string> DescriptionGroups;
    public static List<string> NameGroups;


    /// <summary>
    /// Every field this method writes is static. A second Data component, or the same scene loaded
    /// again, therefore rebuilds all of these lists and repeats the SaveLoad and ReloadSubject
    /// calls. Any data held in the old lists is dropped from these fields.
    /// </summary>
    void Awake() //работает как конструктор при старте приложения!
    {
        // NameGroups ends up with twelve names. Index 0, "Странник", has no configured dealer,
        // because Dealers[0] is an unset default. Indices 1 to 11 follow the same order as the
        // eleven configured dealers below, so Dealers[i] and NameGroups[i] belong to the same
        // faction by position.
        NameGroups = new List<string>();
        // One local string is reassigned and added twelve times. Each Add stores the string the
        // variable holds at that moment, so reassigning the variable afterwards does not change
        // entries already in the list.
        string Wanderer = "Странник";
        NameGroups.Add(Wanderer);
        Wanderer = "Одиночки (нейтралы)";
        NameGroups.Add(Wanderer);
        Wanderer = "Бандиты";
        NameGroups.Add(Wanderer);
        Wanderer = "Военные";
        NameGroups.Add(Wanderer);
        Wanderer = "Долг";
        NameGroups.Add(Wanderer);
        Wanderer = "Наемники";
        NameGroups.Add(Wanderer);
        Wanderer = "Свобода";
        NameGroups.Add(Wanderer);
        Wanderer = "Чистое небо";
        NameGroups.Add(Wanderer);
        Wanderer = "Монолит";
        NameGroups.Add(Wanderer);
        Wanderer = "Мутанты";
        NameGroups.Add(Wanderer);
        Wanderer = "Зомбированные";
        NameGroups.Add(Wanderer);
        Wanderer = "Ученые";
        NameGroups.Add(Wanderer);

        // Holds twelve descriptions in the same order as NameGroups. If either list gains or loses
        // an entry without the other, an index that is valid in one list goes out of range or
        // points at the wrong text in the other.
        DescriptionGroups = new List<string>();
        // The first description goes with "Странник" at index 0, the group that has no configured
        // dealer of its own.
        string DesWanderer = "Одинокий сталкер, вернувшийся в зону. О нем почти ничего не известно.";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Сталкеры, исследующие Зону в одиночку по различным причинам.";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Представители криминального мира, пришедшие в Зону по разным причинам: заработать на продаже артефактов, скрыться от закона, купить или продать оружие ...";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Солдаты регулярных армейских частей. Охраняют подходы к закрытой территории Зоны, патрулируя периметр, расстреливая мутантов и отлавливая мародёров. ";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Явно военизированная группировка, отличающаяся строгой дисциплиной: её члены живут фактически по уставу. Все найденные этими людьми артефакты сдаются учёным.";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Люди, способные выполнить любое задание за деньги. Плохо знают Зону и зачастую гибнут там, где зеленый новичок заметил бы опасность.";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Анархисты и сорвиголовы, объявившие себя борцами за свободу на территории Зоны, постоянно конфликтующие с армейскими подразделениями и группировкой Долг.";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Исследователи проявлений Зоны, малоизвестный клан, затерянный где-то в болотах. Достоверно никто не знает, какова их численность, чем они занимаются и какие цели преследуют.";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Группировка, скорее напоминающая религиозную секту. Большинство сталкеров презирают адептов Монолита, считая их помешанными. Препятствует продвижению сталкеров к центру Зоны.";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Попавшие под влияние зоны дикие животные, превратившиеся в натоящих чудовищ и люди - бедняги, над которыми проводили бесчеловсные эксперименты в секретных лабораториях ...";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Те, кто подвергся длительному воздействию излучателей, быстро сходят с ума, превращаясь в бродячие полутрупы. Помочь им уже невозможно: процесс разрушения личности необратим.";
        DescriptionGroups.Add(DesWanderer);
        DesWanderer = "Учёные, изучающие Зону и ее влияние. Хорошо технически оснащены, но к военным действиям не приспособлены. Для защиты запрашивают помощь военных.";
        DescriptionGroups.Add(DesWanderer);

        // Points and CharacterD are recreated before SaveLoad.InstantiateCharacterOfSave runs, so
        // that call sees new empty lists rather than null or the contents left by a previous
        // Awake.
        Points = new List<ConstructorPoints>();
        Points.Clear();
        CharacterD = new List<ConstructorChar>();
        CharacterD.Clear();
        // This call and the two ReloadSubject calls after it run before Dealers, Artefacts,
        // Weapons, Suits and PartsOfMutants are built. Anything they read from those fields is
        // null on the first run, or the previous run's lists on a later one. Move them below the
        // catalog regions only together with the new-game branch at the end.
        SaveLoad.InstantiateCharacterOfSave();

        // These two calls run in this order both here and in the new-game branch at the end. In
        // both places they follow a SaveLoad character call.
        ReloadSubject.ReloadSubjectOfChar();
        ReloadSubject.ReloadSubjectOfCache();

        #region DefaultDealers
        // Dealers is rebuilt from scratch on every Awake, so each dealer's stock goes back to the
        // grids written below whenever a Data component awakes.
        Dealers = new List<ConstructorDealer>();
        //здесь переменная класса диллер, которая будет создаваться для экземпляра диллера и прередаваться в лист диллеров с раннее созданными диллерами

        //начало создания экземпляра диллера диллера
        ConstructorDealer td = new ConstructorDealer();

        // This first entry is a ConstructorDealer with no fields set here, so Dealers[0] carries
        // only the type's default values. It shifts the configured dealers to indices 1 to 11, in
        // line with NameGroups. Removing it would move every dealer down one place against the
        // group lists.
        Dealers.Add(td); //здесь обращение к листу Дилеров и добавлениесоздания экземпляра диллеров

        // Every dealer block has the same shape: a new instance, name and group, portrait,
        // greeting, the two Enemy values, the 100 stock cells, then Dealers.Add. Keep that shape
        // when adding a dealer.
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        // NameGroup is free text set here and is not read from NameGroups. "Одиночки" is not equal
        // to "Одиночки (нейтралы)", so only the position in the list ties this dealer to its
        // group.
        td.NameDealer = "Торговец";
        td.NameGroup = "Одиночки";
        // Resources.Load takes a path relative to a Resources folder, without a file extension,
        // and returns null when no asset is found there. The explicit cast passes that null
        // through. If the asset exists but is not a Texture2D, the cast throws
        // InvalidCastException.
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
        td.TextChar = "Привет, сталкер! Чего тебе? Работа, новости, информация, снаряга?";
        // Enemy0 and Enemy1 are plain integers set separately for each dealer. This file does not
        // check their range, and changing them here affects only this dealer.
        td.Enemy0 = 2;
        td.Enemy1 = 3;
        // Product is indexed as [row, column], and every dealer fills rows 0 to 9 and columns 0 to
        // 9. The ConstructorDealer constructor must therefore already create an array of at least
        // 10 by 10, or these writes throw. Each cell gets its own new object, so no two cells
        // share an item instance.
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Bint();
        td.Product[0,2] = new SuitEcolog();
        // Row 0 holds three real items and puts NoneSub in the other seven cells. Empty slots get
        // a NoneSub object instead of null, so code that walks a row finds an object in every
        // cell.
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        // Rows 1 to 9 hold full or nearly full stock. The same type can appear in several rows,
        // such as SuitEcolog in rows 0 and 1, and each occurrence is a separate instance.
        td.Product[1,0] = new MercenarySyit();
        td.Product[1,1] = new Jacket();
        td.Product[1,2] = new SuitEcolog();
        td.Product[1,3] = new TOZ34();
        td.Product[1,4] = new Obres();
        td.Product[1,5] = new DetectorOtklik();
        td.Product[1,6] = new Aptechka();
        td.Product[1,7] = new Bint();
        td.Product[1,8] = new Bread();
        // [1,9] stays NoneSub, so row 1 holds nine real items.
        td.Product[1,9] = new NoneSub();
        // The cells mix types that appear in different catalogs below. MercenarySyit is also in
        // Suits, and SVD and Vintores are also in Weapons. Product's element type must be one that
        // all of these convert to.
        td.Product[2,0] = new Armor6B5();
        td.Product[2,1] = new StalkerSuit();
        td.Product[2,2] = new MercenarySyit();
        td.Product[2,3] = new AKSy();
        td.Product[2,4] = new RGD5();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new Aptechka();
        td.Product[2,9] = new Bint();
        td.Product[3,0] = new StalkerSuit();
        td.Product[3,1] = new Armor6B5();
        td.Product[3,2] = new AK74();
        td.Product[3,3] = new AKSy();
        td.Product[3,4] = new Bekas12();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new Bint();
        td.Product[3,7] = new AptechkaNeo();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new Vodka();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new RGD5();
        td.Product[4,4] = new AKSy();
        td.Product[4,5] = new DetectorBear();
        td.Product[4,6] = new AK74();
        td.Product[4,7] = new Armor6B5();
        td.Product[4,8] = new AptechkaNeo();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new Jacket();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new Obres();
        td.Product[5,4] = new AKSy();
        td.Product[5,5] = new DetectorBear();
        td.Product[5,6] = new AK74();
        td.Product[5,7] = new Armor6B5();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new Aptechka();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new AptechkaArm();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new AKSy();
        td.Product[6,5] = new Vintores();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new DetectorBear();
        td.Product[6,8] = new F1();
        td.Product[6,9] = new AptechkaNeo();
        td.Product[7,0] = new StalkerSuit();
        td.Product[7,1] = new AptechkaArm();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new DetectorVeles();
        td.Product[7,4] = new Vintores();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new Armor6B5();
        td.Product[7,8] = new F1();
        td.Product[7,9] = new AptechkaNeo();
        td.Product[8,0] = new StalkerSuit();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new DetectorVeles();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new Vintores();
        td.Product[8,6] = new AK74();
        td.Product[8,7] = new Armor6B5();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new Aptechka();
        td.Product[9,0] = new StalkerSuit();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new Vintores();
        td.Product[9,3] = new F1();
        // [9,4] holds Exo here and in the same cell for every configured dealer except Барыга,
        // which has BanditVeteran there.
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new AptechkaNeo();
        td.Product[9,6] = new Stew();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new DetectorVeles();

        // This is the second entry added, so this dealer is Dealers[1], the same index as
        // "Одиночки (нейтралы)" in NameGroups.
        Dealers.Add(td);

        // Барыга becomes Dealers[2], the same index as "Бандиты" in NameGroups.
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Барыга";
        td.NameGroup = "Бандиты";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconCharCloak128");
        td.TextChar = "Чего надо?";
        td.Enemy0 = 1;
        td.Enemy1 = 3;
        // Row 0 holds two items, and [0,2] to [0,9] are NoneSub.
        td.Product[0,0] = new Vodka();
        td.Product[0,1] = new Aptechka();
        td.Product[0,2] = new NoneSub();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        td.Product[1,0] = new Vodka();
        td.Product[1,1] = new BanditJacket();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new Obres();
        td.Product[1,6] = new Cloak();
        td.Product[1,7] = new TOZ34();
        td.Product[1,8] = new DetectorOtklik();
        // As with the first dealer, only [1,9] in row 1 is left as NoneSub.
        td.Product[1,9] = new NoneSub();
        td.Product[2,0] = new Vodka();
        td.Product[2,1] = new DetectorOtklik();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new MP5();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new Cloak();
        td.Product[2,9] = new Winchester1300();
        td.Product[3,0] = new Winchester1300();
        td.Product[3,1] = new DetectorOtklik();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new Obres();
        td.Product[3,4] = new MP5();
        td.Product[3,5] = new Cloak();
        td.Product[3,6] = new Armor6B5();
        td.Product[3,7] = new Aptechka();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new PowerEnginee();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new DetectorOtklik();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new PowerEnginee();
        td.Product[4,4] = new MP5();
        td.Product[4,5] = new MercenarySyit();
        td.Product[4,6] = new Winchester1300();
        td.Product[4,7] = new Armor6B5();
        td.Product[4,8] = new Aptechka();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new BanditJacket();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new PowerEnginee();
        td.Product[5,4] = new MP5();
        td.Product[5,5] = new BanditVeteran();
        td.Product[5,6] = new MercenarySyit();
        td.Product[5,7] = new Armor6B5();
        td.Product[5,8] = new Bread();
        td.Product[5,9] = new AptechkaNeo();
        td.Product[6,0] = new BanditJacket();
        td.Product[6,1] = new AptechkaArm();
        td.Product[6,2] = new MercenarySyit();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new Vodka();
        td.Product[6,5] = new BanditVeteran();
        td.Product[6,6] = new LR300ML();
        td.Product[6,7] = new Armor6B5();
        td.Product[6,8] = new MP5();
        td.Product[6,9] = new Aptechka();
        // Row 7 holds LR300ML twice, at [7,0] and [7,6]. Nothing here stops a row from repeating a
        // type.
        td.Product[7,0] = new LR300ML();
        td.Product[7,1] = new AptechkaArm();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BanditVeteran();
        td.Product[7,4] = new AKSy();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new LR300ML();
        td.Product[7,7] = new Armor6B5();
        td.Product[7,8] = new MP5();
        td.Product[7,9] = new MercenarySyit();
        td.Product[8,0] = new LR300ML();
        td.Product[8,1] = new Cloak();
        td.Product[8,2] = new Bint();
        // StoneBlood here and FlashArt at [9,9] are also artefact types added to Artefacts below,
        // as separate instances. A dealer grid can therefore hold artefacts alongside weapons and
        // suits.
        td.Product[8,3] = new StoneBlood();
        td.Product[8,4] = new MercenarySyit();
        td.Product[8,5] = new BanditVeteran();
        td.Product[8,6] = new AK74();
        td.Product[8,7] = new Armor6B5();
        td.Product[8,8] = new PowerEnginee();
        td.Product[8,9] = new AptechkaNeo();
        td.Product[9,0] = new MercenarySyit();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new DetectorVeles();
        td.Product[9,3] = new LR300ML();
        // [9,4] is BanditVeteran here, making this the only configured dealer whose [9,4] is not
        // Exo.
        td.Product[9,4] = new BanditVeteran();
        td.Product[9,5] = new AptechkaNeo();
        td.Product[9,6] = new Stew();
        td.Product[9,7] = new MP5();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new FlashArt();

        Dealers.Add(td);

        // Прапор becomes Dealers[3], matching "Военные" at NameGroups[3].
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Прапор";
        td.NameGroup = "Военные";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconCharBerill128");
        td.TextChar = "Слушаю тебя. Информация? Работа? Снаряга?";
        td.Enemy0 = 2;
        td.Enemy1 = 6;
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Aptechka();
        td.Product[0,2] = new NoneSub();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        td.Product[1,0] = new PM();
        // This dealer leaves NoneSub in [1,1] and [2,1] as well as [1,9], so empty cells are not
        // limited to row 0 and the end of row 1.
        td.Product[1,1] = new NoneSub();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new AKSy();
        td.Product[1,6] = new PowerEnginee();
        td.Product[1,7] = new DetectorOtklik();
        td.Product[1,8] = new RGD5();
        td.Product[1,9] = new NoneSub();
        td.Product[2,0] = new PM();
        td.Product[2,1] = new NoneSub();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new Bekas12Tactical();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new TOZ34();
        td.Product[2,9] = new DetectorOtklik();
        td.Product[3,0] = new PM();
        td.Product[3,1] = new Jacket();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new Bekas12Tactical();
        td.Product[3,4] = new AKSy();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new Armor6B5();
        td.Product[3,7] = new Aptechka();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new Vodka();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new Obres();
        td.Product[4,4] = new AKSy();
        // BerillSuit first appears at [4,5] and then appears in every row through 9, each time as
        // its own instance.
        td.Product[4,5] = new BerillSuit();
        td.Product[4,6] = new AK74();
        td.Product[4,7] = new Armor6B5();
        td.Product[4,8] = new Aptechka();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new F1();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new Obres();
        td.Product[5,4] = new AKSy();
        td.Product[5,5] = new BerillSuit();
        td.Product[5,6] = new AK74();
        td.Product[5,7] = new Armor6B5();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new Aptechka();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new AptechkaArm();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new AKSy();
        td.Product[6,5] = new BerillSuit();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new Armor6B5();
        td.Product[6,8] = new MP5();
        td.Product[6,9] = new Aptechka();
        td.Product[7,0] = new StalkerSuit();
        td.Product[7,1] = new AptechkaArm();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new AKSy();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new Armor6B5();
        td.Product[7,8] = new MP5();
        td.Product[7,9] = new Aptechka();
        td.Product[8,0] = new StalkerSuit();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        // Gravy is another artefact type stocked in a dealer grid. Artefacts below gets a separate
        // Gravy of its own.
        td.Product[8,5] = new Gravy();
        td.Product[8,6] = new AK74();
        td.Product[8,7] = new Armor6B5();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new Aptechka();
        td.Product[9,0] = new F1();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new BerillSuit();
        td.Product[9,3] = new AK74();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new Aptechka();
        td.Product[9,6] = new Stew();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new Bekas12Tactical();

        Dealers.Add(td);

        // The "Долг" dealer becomes Dealers[4], paired with NameGroups[4] by position.
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Завсклада долга";
        td.NameGroup = "Долг";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconCharPC596_128");
        td.TextChar = "Здорово! Что тебе предложить?";
        td.Enemy0 = 6;
        td.Enemy1 = 2;
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Bint();
        td.Product[0,2] = new NoneSub();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        td.Product[1,0] = new PM();
        td.Product[1,1] = new MP5();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new Bekas12Tactical();
        td.Product[1,6] = new AKSy();
        td.Product[1,7] = new DetectorOtklik();
        // Row 1 ends with two NoneSub cells, [1,8] and [1,9], so it holds eight real items.
        td.Product[1,8] = new NoneSub();
        td.Product[1,9] = new NoneSub();
        td.Product[2,0] = new DetectorOtklik();
        td.Product[2,1] = new MP5();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new Bekas12Tactical();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new RGD5();
        td.Product[2,9] = new AKSy();
        td.Product[3,0] = new DetectorOtklik();
        td.Product[3,1] = new AK74();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new Bekas12Tactical();
        td.Product[3,4] = new AKSy();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new Armor6B5();
        td.Product[3,7] = new Aptechka();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new Vodka();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new AN94();
        td.Product[4,4] = new AKSy();
        // ArmorDuty first appears at [4,5] and appears again in each of rows 5 to 9.
        td.Product[4,5] = new ArmorDuty();
        td.Product[4,6] = new AK74();
        td.Product[4,7] = new BerillSuit();
        td.Product[4,8] = new Aptechka();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new DetectorBear();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new AN94();
        td.Product[5,4] = new F1();
        td.Product[5,5] = new BerillSuit();
        td.Product[5,6] = new AK74();
        td.Product[5,7] = new ArmorDuty();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new Aptechka();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new AptechkaArm();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new AN94();
        td.Product[6,5] = new BerillSuit();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new DetectorBear();
        td.Product[6,8] = new ArmorDuty();
        td.Product[6,9] = new AptechkaNeo();
        td.Product[7,0] = new StalkerSuit();
        td.Product[7,1] = new AptechkaArm();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new AN94();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new DetectorBear();
        td.Product[7,8] = new ArmorDuty();
        td.Product[7,9] = new AptechkaNeo();
        td.Product[8,0] = new StalkerSuit();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new ArmorDuty();
        td.Product[8,6] = new AN94();
        td.Product[8,7] = new DetectorVeles();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new Aptechka();
        td.Product[9,0] = new DetectorVeles();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new F1();
        td.Product[9,3] = new AN94();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new AptechkaNeo();
        td.Product[9,6] = new Stew();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new ArmorDuty();

        Dealers.Add(td);

        // This dealer becomes Dealers[5], the same index as "Наемники" in NameGroups.
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Диллер";
        td.NameGroup = "Наемники";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconCharMersenary128");
        td.TextChar = "Тебе чего?";
        td.Enemy0 = 7;
        td.Enemy1 = 9;
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Aptechka();
        td.Product[0,2] = new Bint();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        td.Product[1,0] = new PM();
        // [1,1] and [1,6] to [1,9] are NoneSub, which leaves five real items. That is the fewest
        // in row 1 of any dealer.
        td.Product[1,1] = new NoneSub();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new MP5();
        td.Product[1,6] = new NoneSub();
        td.Product[1,7] = new NoneSub();
        td.Product[1,8] = new NoneSub();
        td.Product[1,9] = new NoneSub();
        td.Product[2,0] = new PM();
        td.Product[2,1] = new RGD5();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new MP5();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new TOZ34();
        td.Product[2,9] = new AKSy();
        td.Product[3,0] = new PM();
        td.Product[3,1] = new MercenarySyit();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new MP5();
        td.Product[3,4] = new AKSy();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new Armor6B5();
        td.Product[3,7] = new Aptechka();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new Vodka();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new Obres();
        td.Product[4,4] = new AKSy();
        td.Product[4,5] = new MercenarySyit();
        td.Product[4,6] = new AK74();
        td.Product[4,7] = new Armor6B5();
        td.Product[4,8] = new AptechkaNeo();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new DetectorBear();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new Obres();
        td.Product[5,4] = new AKSy();
        td.Product[5,5] = new MercenarySyit();
        td.Product[5,6] = new AK74();
        td.Product[5,7] = new Armor6B5();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new AptechkaArm();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new AptechkaArm();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new AKSy();
        td.Product[6,5] = new MercenarySyit();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new DetectorBear();
        td.Product[6,8] = new ArmorDuty();
        td.Product[6,9] = new AptechkaNeo();
        td.Product[7,0] = new StalkerSuit();
        td.Product[7,1] = new AptechkaArm();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new AKSy();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new DetectorBear();
        td.Product[7,8] = new MercenarySyit();
        td.Product[7,9] = new Aptechka();
        td.Product[8,0] = new StalkerSuit();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new LR300ML();
        td.Product[8,6] = new AK74();
        td.Product[8,7] = new MercenarySyit();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new AptechkaArm();
        td.Product[9,0] = new F1();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new BerillSuit();
        td.Product[9,3] = new AK74();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new AptechkaNeo();
        td.Product[9,6] = new Stew();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new LR300ML();

        Dealers.Add(td);

        // This dealer becomes Dealers[6], paired with "Свобода".
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Поставщик";
        td.NameGroup = "Свобода";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconCharWindFreedom128");
        td.TextChar = "Привет, сталкер! Чего тебе?";
        td.Enemy0 = 4;
        td.Enemy1 = 3;
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Aptechka();
        td.Product[0,2] = new NoneSub();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        td.Product[1,0] = new PM();
        td.Product[1,1] = new BanditVeteran();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new WindFreedom();
        // GuardianOfFreedom first appears here and then recurs through row 9 of this grid.
        td.Product[1,6] = new GuardianOfFreedom();
        // [1,7] holds IL86, which no other dealer stocks. IL86 is also one of the Weapons entries
        // below.
        td.Product[1,7] = new IL86();
        td.Product[1,8] = new NoneSub();
        td.Product[1,9] = new NoneSub();
        td.Product[2,0] = new PM();
        td.Product[2,1] = new AK74();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new RGD5();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new TOZ34();
        td.Product[2,9] = new GuardianOfFreedom();
        td.Product[3,0] = new PM();
        td.Product[3,1] = new AK74();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new RGD5();
        td.Product[3,4] = new AKSy();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new DetectorBear();
        td.Product[3,7] = new Aptechka();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new GuardianOfFreedom();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new F1();
        td.Product[4,4] = new AKSy();
        td.Product[4,5] = new GuardianOfFreedom();
        td.Product[4,6] = new LR300ML();
        td.Product[4,7] = new DetectorBear();
        td.Product[4,8] = new Aptechka();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new Jacket();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new F1();
        td.Product[5,4] = new AKSy();
        td.Product[5,5] = new GuardianOfFreedom();
        td.Product[5,6] = new LR300ML();
        td.Product[5,7] = new DetectorBear();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new Aptechka();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new AptechkaArm();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new AKSy();
        td.Product[6,5] = new GuardianOfFreedom();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new DetectorVeles();
        td.Product[6,8] = new WindFreedom();
        td.Product[6,9] = new Aptechka();
        td.Product[7,0] = new StalkerSuit();
        td.Product[7,1] = new AptechkaArm();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new WindFreedom();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new DetectorVeles();
        td.Product[7,8] = new F1();
        td.Product[7,9] = new Aptechka();
        td.Product[8,0] = new GuardianOfFreedom();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new LR300ML();
        td.Product[8,6] = new WindFreedom();
        td.Product[8,7] = new DetectorVeles();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new Aptechka();
        td.Product[9,0] = new DetectorVeles();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new GuardianOfFreedom();
        td.Product[9,3] = new F1();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new Aptechka();
        td.Product[9,6] = new WindFreedom();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new LR300ML();

        Dealers.Add(td);

        // Снабженец becomes Dealers[7], paired with "Чистое небо".
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Снабженец";
        td.NameGroup = "Чистое небо";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_1_128");
        td.TextChar = "Чем помочь тебе?";
        td.Enemy0 = 5;
        td.Enemy1 = 2;
        // Row 0 holds four items, the most of any dealer, and NoneSub fills [0,4] to [0,9].
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Jacket();
        td.Product[0,2] = new Bint();
        td.Product[0,3] = new SuitEcolog();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        td.Product[1,0] = new PM();
        td.Product[1,1] = new Jacket();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new TOZ34();
        td.Product[1,6] = new MP5();
        td.Product[1,7] = new SuitEcolog();
        td.Product[1,8] = new AptechkaNeo();
        td.Product[1,9] = new NoneSub();
        td.Product[2,0] = new AKSy();
        td.Product[2,1] = new Jacket();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new MP5();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new RGD5();
        td.Product[2,9] = new Winchester1300();
        td.Product[3,0] = new AK74();
        td.Product[3,1] = new MercenarySyit();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new MP5();
        td.Product[3,4] = new AKSy();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new DetectorBear();
        td.Product[3,7] = new AptechkaNeo();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new ChN1Suit();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new Obres();
        td.Product[4,4] = new AKSy();
        td.Product[4,5] = new ChN1Suit();
        td.Product[4,6] = new AK74();
        td.Product[4,7] = new DetectorBear();
        td.Product[4,8] = new Aptechka();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new ChN1Suit();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new Obres();
        td.Product[5,4] = new AKSy();
        td.Product[5,5] = new MercenarySyit();
        td.Product[5,6] = new AK74();
        td.Product[5,7] = new DetectorBear();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new AptechkaArm();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new AptechkaArm();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        // ChN2Suit is stocked only by this dealer, in rows 6 to 9.
        td.Product[6,4] = new ChN2Suit();
        td.Product[6,5] = new DetectorVeles();
        td.Product[6,6] = new F1();
        td.Product[6,7] = new Armor6B5();
        td.Product[6,8] = new ChN1Suit();
        td.Product[6,9] = new Aptechka();
        // Row 7 holds DetectorVeles twice, at [7,0] and [7,8].
        td.Product[7,0] = new DetectorVeles();
        td.Product[7,1] = new AptechkaArm();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new ChN2Suit();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new ChN1Suit();
        td.Product[7,8] = new DetectorVeles();
        td.Product[7,9] = new AptechkaNeo();
        td.Product[8,0] = new DetectorVeles();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new LR300ML();
        td.Product[8,6] = new ChN2Suit();
        td.Product[8,7] = new ChN1Suit();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new Aptechka();
        td.Product[9,0] = new DetectorVeles();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new F1();
        td.Product[9,3] = new ChN1Suit();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new Aptechka();
        td.Product[9,6] = new ChN2Suit();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new LR300ML();

        Dealers.Add(td);

        // Фанат becomes Dealers[8], paired with "Монолит".
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Фанат";
        td.NameGroup = "Монолит";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconCharMonolit128");
        td.TextChar = "Зачем пришел?";
        td.Enemy0 = 7;
        td.Enemy1 = 5;
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Aptechka();
        td.Product[0,2] = new NoneSub();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        // Row 1 has no NoneSub cell, so all ten columns hold real items.
        td.Product[1,0] = new PM();
        td.Product[1,1] = new RGD5();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new MP5();
        td.Product[1,6] = new Winchester1300();
        td.Product[1,7] = new AptechkaNeo();
        td.Product[1,8] = new BanditVeteran();
        td.Product[1,9] = new DetectorBear();
        td.Product[2,0] = new AKSy();
        td.Product[2,1] = new Jacket();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new MP5();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new RGD5();
        td.Product[2,9] = new Winchester1300();
        // MonolithSuit appears here from row 3 onward. Излом, Зомбированный and Профессор also
        // stock it.
        td.Product[3,0] = new MonolithSuit();
        td.Product[3,1] = new MercenarySyit();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new RGD5();
        td.Product[3,4] = new AKSy();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new Armor6B5();
        td.Product[3,7] = new AptechkaNeo();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new Winchester1300();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new Obres();
        td.Product[4,4] = new AKSy();
        td.Product[4,5] = new MonolithSuit();
        td.Product[4,6] = new AK74();
        td.Product[4,7] = new Armor6B5();
        td.Product[4,8] = new AptechkaArm();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new MonolithSuit();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new F1();
        td.Product[5,4] = new AKSy();
        td.Product[5,5] = new MercenarySyit();
        td.Product[5,6] = new AK74();
        td.Product[5,7] = new Armor6B5();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new AptechkaNeo();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new AptechkaArm();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new MonolithSuit();
        td.Product[6,5] = new MercenarySyit();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new Armor6B5();
        td.Product[6,8] = new ChN1Suit();
        td.Product[6,9] = new Aptechka();
        td.Product[7,0] = new StalkerSuit();
        td.Product[7,1] = new AptechkaArm();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new MonolithSuit();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new SVD();
        td.Product[7,8] = new DetectorVeles();
        td.Product[7,9] = new AptechkaNeo();
        td.Product[8,0] = new StalkerSuit();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new LR300ML();
        td.Product[8,6] = new MonolithSuit();
        td.Product[8,7] = new SVD();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new AptechkaArm();
        td.Product[9,0] = new DetectorVeles();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new BerillSuit();
        td.Product[9,3] = new F1();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new Aptechka();
        td.Product[9,6] = new MonolithSuit();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new LR300ML();

        Dealers.Add(td);

        // Излом becomes Dealers[9], paired with "Мутанты".
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Излом";
        td.NameGroup = "Мутанты";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/Izlom128");
        td.TextChar = "Зачем ты тревожишь нас, сталкер?";
        td.Enemy0 = 1;
        td.Enemy1 = 2;
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Sausage();
        td.Product[0,2] = new NoneSub();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        // As with the previous dealer, row 1 has no NoneSub cell.
        td.Product[1,0] = new PM();
        td.Product[1,1] = new Jacket();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new Sausage();
        td.Product[1,6] = new AptechkaNeo();
        td.Product[1,7] = new AptechkaArm();
        td.Product[1,8] = new BanditVeteran();
        td.Product[1,9] = new DetectorBear();
        td.Product[2,0] = new MonolithSuit();
        td.Product[2,1] = new RGD5();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new MP5();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new LR300ML();
        td.Product[2,9] = new Winchester1300();
        td.Product[3,0] = new MonolithSuit();
        td.Product[3,1] = new MercenarySyit();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new MP5();
        td.Product[3,4] = new LR300ML();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new Armor6B5();
        td.Product[3,7] = new Aptechka();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new Winchester1300();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new Obres();
        td.Product[4,4] = new AKSy();
        td.Product[4,5] = new MonolithSuit();
        td.Product[4,6] = new AK74();
        td.Product[4,7] = new Armor6B5();
        td.Product[4,8] = new AptechkaNeo();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new MonolithSuit();
        td.Product[5,2] = new Bint();
        // Seva appears in this grid from row 5 onward, earlier than in the other dealers' grids,
        // where it first appears in row 8.
        td.Product[5,3] = new Seva();
        td.Product[5,4] = new ArmorDuty();
        td.Product[5,5] = new MercenarySyit();
        td.Product[5,6] = new AK74();
        td.Product[5,7] = new Armor6B5();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new Aptechka();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new WindFreedom();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new MonolithSuit();
        td.Product[6,5] = new MercenarySyit();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new Seva();
        td.Product[6,8] = new ChN1Suit();
        td.Product[6,9] = new Aptechka();
        td.Product[7,0] = new Seva();
        td.Product[7,1] = new Vintores();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new MonolithSuit();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new SVD();
        td.Product[7,8] = new MercenarySyit();
        td.Product[7,9] = new Aptechka();
        td.Product[8,0] = new Vintores();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new LR300ML();
        td.Product[8,6] = new MonolithSuit();
        td.Product[8,7] = new SVD();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new Aptechka();
        td.Product[9,0] = new F1();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new Vintores();
        td.Product[9,3] = new DetectorVeles();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new Aptechka();
        td.Product[9,6] = new MonolithSuit();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new LR300ML();

        Dealers.Add(td);

        // This dealer becomes Dealers[10]. Its NameGroup "Зомби и снорки" is not equal to
        // NameGroups[10] "Зомбированные", so this pairing also holds only by position.
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Зомбированный";
        td.NameGroup = "Зомби и снорки";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/iconZombySuit128");
        td.TextChar = "Уаааэ?.. Мясооо!...  Аууии... Ыыыы...!";
        td.Enemy0 = 1;
        td.Enemy1 = 2;
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Aptechka();
        td.Product[0,2] = new NoneSub();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        td.Product[1,0] = new PM();
        td.Product[1,1] = new Jacket();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new MP5();
        td.Product[1,6] = new Armor6B5();
        td.Product[1,7] = new BanditVeteran();
        td.Product[1,8] = new RGD5();
        td.Product[1,9] = new NoneSub();
        td.Product[2,0] = new PM();
        td.Product[2,1] = new Jacket();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new MP5();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new Bread();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new Armor6B5();
        td.Product[2,9] = new Winchester1300();
        td.Product[3,0] = new PM();
        td.Product[3,1] = new MercenarySyit();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new MP5();
        td.Product[3,4] = new MonolithSuit();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new Armor6B5();
        td.Product[3,7] = new Aptechka();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new Winchester1300();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new Obres();
        td.Product[4,4] = new AKSy();
        td.Product[4,5] = new MonolithSuit();
        td.Product[4,6] = new AK74();
        td.Product[4,7] = new Armor6B5();
        td.Product[4,8] = new Aptechka();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new MonolithSuit();
        td.Product[5,2] = new Bint();
        // SVD appears here already in row 5. In the earlier grids it first appears in row 7 or
        // later.
        td.Product[5,3] = new SVD();
        td.Product[5,4] = new ArmorDuty();
        td.Product[5,5] = new MercenarySyit();
        td.Product[5,6] = new AK74();
        td.Product[5,7] = new Armor6B5();
        td.Product[5,8] = new SIG550();
        td.Product[5,9] = new Aptechka();
        td.Product[6,0] = new F1();
        td.Product[6,1] = new WindFreedom();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new MonolithSuit();
        td.Product[6,5] = new SVD();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new DetectorVeles();
        td.Product[6,8] = new ChN1Suit();
        td.Product[6,9] = new Aptechka();
        td.Product[7,0] = new StalkerSuit();
        td.Product[7,1] = new Vintores();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new MonolithSuit();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new AK74();
        td.Product[7,7] = new SVD();
        td.Product[7,8] = new MercenarySyit();
        td.Product[7,9] = new Aptechka();
        td.Product[8,0] = new Vintores();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new LR300ML();
        td.Product[8,6] = new MonolithSuit();
        td.Product[8,7] = new SVD();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new Aptechka();
        td.Product[9,0] = new DetectorVeles();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new Vintores();
        td.Product[9,3] = new F1();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new Aptechka();
        td.Product[9,6] = new MonolithSuit();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new LR300ML();

        Dealers.Add(td);

        // Профессор becomes Dealers[11], the last entry, paired with "Ученые". A dealer appended
        // after it would have no group name or description unless both group lists also gain an
        // entry.
        td = new ConstructorDealer(); // создание нового экземпляра диллера
        td.NameDealer = "Профессор";
        td.NameGroup = "Ученые";
        td.ImageChar = (Texture2D)Resources.Load("Sprites/IconChar/saharov128");
        td.TextChar = "Да, да! Чем могу помочь?...";
        td.Enemy0 = 9;
        td.Enemy1 = 10;
        td.Product[0,0] = new Bread();
        td.Product[0,1] = new Aptechka();
        td.Product[0,2] = new NoneSub();
        td.Product[0,3] = new NoneSub();
        td.Product[0,4] = new NoneSub();
        td.Product[0,5] = new NoneSub();
        td.Product[0,6] = new NoneSub();
        td.Product[0,7] = new NoneSub();
        td.Product[0,8] = new NoneSub();
        td.Product[0,9] = new NoneSub();
        td.Product[1,0] = new PM();
        td.Product[1,1] = new DetectorBear();
        td.Product[1,2] = new Bint();
        td.Product[1,3] = new Aptechka();
        td.Product[1,4] = new Bread();
        td.Product[1,5] = new MercenarySyit();
        td.Product[1,6] = new Bekas12();
        // MP135 is stocked only by this dealer, at [1,7] and [2,0]. It is also the first entry of
        // Weapons.
        td.Product[1,7] = new MP135();
        td.Product[1,8] = new SuitEcolog();
        td.Product[1,9] = new BanditVeteran();
        td.Product[2,0] = new MP135();
        td.Product[2,1] = new AK74();
        td.Product[2,2] = new Bint();
        td.Product[2,3] = new RGD5();
        td.Product[2,4] = new Aptechka();
        td.Product[2,5] = new SuitEcolog();
        td.Product[2,6] = new Sausage();
        td.Product[2,7] = new PowerEnginee();
        td.Product[2,8] = new Vintores();
        td.Product[2,9] = new DetectorBear();
        td.Product[3,0] = new RGD5();
        td.Product[3,1] = new MercenarySyit();
        td.Product[3,2] = new Bint();
        td.Product[3,3] = new Bekas12Tactical();
        td.Product[3,4] = new Vintores();
        td.Product[3,5] = new PowerEnginee();
        td.Product[3,6] = new DetectorVeles();
        td.Product[3,7] = new Aptechka();
        td.Product[3,8] = new Sausage();
        td.Product[3,9] = new SuitEcolog();
        td.Product[4,0] = new Stew();
        td.Product[4,1] = new PowerEnginee();
        td.Product[4,2] = new Bint();
        td.Product[4,3] = new Bekas12Tactical();
        td.Product[4,4] = new F1();
        td.Product[4,5] = new MonolithSuit();
        td.Product[4,6] = new Vintores();
        td.Product[4,7] = new SuitEcolog();
        td.Product[4,8] = new Aptechka();
        td.Product[4,9] = new Vodka();
        td.Product[5,0] = new Stew();
        td.Product[5,1] = new MonolithSuit();
        td.Product[5,2] = new Bint();
        td.Product[5,3] = new Bekas12Tactical();
        td.Product[5,4] = new ArmorDuty();
        td.Product[5,5] = new DetectorVeles();
        td.Product[5,6] = new Vintores();
        td.Product[5,7] = new SuitEcolog();
        td.Product[5,8] = new PowerEnginee();
        td.Product[5,9] = new Aptechka();
        td.Product[6,0] = new StalkerSuit();
        td.Product[6,1] = new F1();
        td.Product[6,2] = new Bint();
        td.Product[6,3] = new PowerEnginee();
        td.Product[6,4] = new Bekas12Tactical();
        td.Product[6,5] = new MercenarySyit();
        td.Product[6,6] = new AK74();
        td.Product[6,7] = new SuitEcolog();
        td.Product[6,8] = new ChN1Suit();
        td.Product[6,9] = new Aptechka();
        td.Product[7,0] = new StalkerSuit();
        td.Product[7,1] = new Vintores();
        td.Product[7,2] = new Bint();
        td.Product[7,3] = new BerillSuit();
        td.Product[7,4] = new F1();
        td.Product[7,5] = new PowerEnginee();
        td.Product[7,6] = new Bekas12Tactical();
        td.Product[7,7] = new SVD();
        td.Product[7,8] = new SuitEcolog();
        td.Product[7,9] = new Aptechka();
        td.Product[8,0] = new Vintores();
        td.Product[8,1] = new PowerEnginee();
        td.Product[8,2] = new Bint();
        td.Product[8,3] = new BerillSuit();
        td.Product[8,4] = new Seva();
        td.Product[8,5] = new LR300ML();
        td.Product[8,6] = new DetectorVeles();
        td.Product[8,7] = new SVD();
        td.Product[8,8] = new SIG550();
        td.Product[8,9] = new Aptechka();
        td.Product[9,0] = new F1();
        td.Product[9,1] = new Bint();
        td.Product[9,2] = new Vintores();
        td.Product[9,3] = new ChN1Suit();
        td.Product[9,4] = new Exo();
        td.Product[9,5] = new Aptechka();
        td.Product[9,6] = new DetectorVeles();
        td.Product[9,7] = new SVD();
        td.Product[9,8] = new PowerEnginee();
        td.Product[9,9] = new LR300ML();
        // After this Add the list has twelve entries, the same count as NameGroups and
        // DescriptionGroups.
        Dealers.Add(td);



        #endregion

        #region DefaultArtefacts

        // Artefacts gets 18 entries in a fixed order. Each is a new instance, separate from the
        // artefact types placed in the dealer grids above.
        Artefacts = new List<ConstructorArtefact>(); // создание листа экземпляров артефактов

        // Each type is assigned to a ConstructorArtefact variable, so every one must derive from
        // or convert to ConstructorArtefact. A type that does not would fail to compile here.
        ConstructorArtefact ta = new Vivert();

        Artefacts.Add(ta);

        ta= new Gravy();

        Artefacts.Add(ta);

        ta= new GolgFish();

        Artefacts.Add(ta);

        ta= new StoneBlood();

        Artefacts.Add(ta);

        ta= new Meat();

        Artefacts.Add(ta);

        ta= new Soul();

        Artefacts.Add(ta);

        ta= new Slime();

        Artefacts.Add(ta);

        ta= new Slimer();

        Artefacts.Add(ta);

        ta= new Sluda();

        Artefacts.Add(ta);

        ta= new Sparkler();

        Artefacts.Add(ta);

        ta= new FlashArt();

        Artefacts.Add(ta);

        ta= new Moonlight();

        Artefacts.Add(ta);

        ta= new Medusa();

        Artefacts.Add(ta);

        ta= new StoneFlower();

        Artefacts.Add(ta);

        ta= new NightStar();

        Artefacts.Add(ta);

        ta= new Koluchka();

        Artefacts.Add(ta);

        ta= new CrystalKoluchka();

        Artefacts.Add(ta);

        // SeaUrchin is the last entry, at index 17.
        ta= new SeaUrchin();
        Artefacts.Add(ta);
        #endregion

        #region DefaultWeapons

        // Weapons gets 11 entries and is not the set of everything dealers sell. AK74, AKSy and
        // MP5 appear in the grids but not here. AK74Storm, Remington870Tactical and FamasF1 appear
        // here but in no grid.
        Weapons = new List<ConstructorWeapon>(); // создание листа экземпляров оружия
        // Each entry is assigned through a ConstructorWeapon variable, so every listed type must
        // convert to ConstructorWeapon.
        ConstructorWeapon tw = new MP135();

        Weapons.Add(tw);

        tw = new Remington870Tactical();

        Weapons.Add(tw);

        tw = new AK74Storm();

        Weapons.Add(tw);

        tw = new Vintores();

        Weapons.Add(tw);

        tw = new SIG550();

        Weapons.Add(tw);

        tw = new LR300ML();

        Weapons.Add(tw);

        tw = new SVD();

        Weapons.Add(tw);

        tw = new FamasF1();

        Weapons.Add(tw);

        tw = new IL86();

        Weapons.Add(tw);

        tw = new AN94();

        Weapons.Add(tw);

        // Bekas12Tactical is the last entry, at index 10. It also appears in several dealer grids
        // as separate instances.
        tw = new Bekas12Tactical();
        Weapons.Add(tw);
        #endregion

        #region DefaultSuits

        // Suits gets seven entries, with Exo first. Types that dealers stock, such as ChN1Suit,
        // MonolithSuit and ArmorDuty, are not among them.
        Suits = new List<ConstructorSuit>(); // создание листа экземпляров костюмов
        // Each entry goes through a ConstructorSuit variable, so every listed type must convert to
        // ConstructorSuit.
        ConstructorSuit ts = new Exo();

        Suits.Add(ts);

        ts = new Seva();

        Suits.Add(ts);

        ts = new SuitEcolog();

        Suits.Add(ts);

        ts = new BerillSuit();

        Suits.Add(ts);

        ts = new StalkerSuit();

        Suits.Add(ts);

        ts = new MercenarySyit();

        Suits.Add(ts);

        ts = new BanditVeteran();

        Suits.Add(ts);

        #endregion

        #region DefaultSubjectMutants
        // PartsOfMutants gets five entries. It is typed as a list of the general
        // ConstructorSubject, so any subject type can be added, not only a dedicated subclass.
        PartsOfMutants = new List<ConstructorSubject>();
        ConstructorSubject tsu = new FleshEye();
        PartsOfMutants.Add(tsu);
        tsu = new HogsLeg();
        PartsOfMutants.Add(tsu);
        tsu = new DogTail();
        PartsOfMutants.Add(tsu);
        tsu = new PseudoDogTail();
        PartsOfMutants.Add(tsu);
        tsu = new FootSnork();
        PartsOfMutants.Add(tsu);
        #endregion
        // This branch runs last, after every catalog list exists, so the calls inside it can read
        // Dealers, Artefacts, Weapons, Suits and PartsOfMutants. It runs only when
        // SaveLoad.SaveName equals "NewGame" exactly.
        if (SaveLoad.SaveName == "NewGame")
        {
            // In the new-game case, InstantiateCharacterOfSave has already run at the start of
            // Awake. Both SaveLoad calls therefore run, in that order, and the new-game call comes
            // second.
            SaveLoad.InstantiateCharacterOfNewGame();
            // Running the two reload calls again here means they act on the state just set up for
            // the new game. On any other save name they run only once, before the catalogs are
            // built.
            ReloadSubject.ReloadSubjectOfChar();
            ReloadSubject.ReloadSubjectOfCache();
        }
    }
}
