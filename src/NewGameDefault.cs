using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Starting world of a new game on every map: the settings block, a record for every point and the
/// characters that hold the points. SaveLoad writes it to disk and builds the loaded map from it.
/// </summary>
public static class NewGameDefault
{
    /// <summary>
    /// Never null: the static constructor builds it, because SaveLoad may write it to disk before
    /// initializationNewGame has run.
    /// </summary>
    public static SaveOneMap saveOneMap;

    static NewGameDefault()
    {
        saveOneMap = Build();
    }

    /// <summary>
    /// Rebuilds saveOneMap from scratch, so changes made to the previous object are dropped.
    /// </summary>
    public static void initializationNewGame()
    {
        saveOneMap = Build();
    }

    /// <summary>
    /// One row per map, in this order: scene name and the two mutant kinds that guard its lairs.
    /// </summary>
    static readonly string[][] Maps = {
        new[] { "Kordon", "Плоть", "Слепой пес" },
        new[] { "Dump", "Слепой пес", "Плоть" },
        new[] { "Agroprom", "Плоть", "Кабан" },
        new[] { "DarkValley", "Кабан", "Псевдособака" },
        new[] { "Bar", "Слепой пес", "Псевдособака" },
        new[] { "Military", "Кабан", "Псевдособака" },
        new[] { "Amber", "Плоть", "Псевдособака" },
        new[] { "DeadCity", "Слепой пес", "Псевдособака" },
        new[] { "Radar", "Псевдособака", "Кабан" },
        new[] { "RedForest", "Кабан", "Псевдособака" }
    };

    /// <summary>
    /// _nameCharac and unit name suffix per owner index, which is both the point's ControlInt and
    /// the character class's TypeChInt. Index 9 (mutants) takes its kinds from Maps.
    /// </summary>
    static readonly string[] Groups = { "Странник", "Одиночки", "Бандиты", "Военные", "Долг", "Наемники", "Свобода", "Чистое небо", "Монолит", "", "Зомби", "Ученые" };
    static readonly string[] Suffixes = { "", "Одиночки", "Бандит", "Военный", "Долг", "Наемник", "Свобода", "Чистое небо", "Монолит", "", "Зомбированный", "Ученые" };

    /// <summary>
    /// Unit names must be unique on a map (they name the unit objects); the pair picked by a running
    /// counter repeats only after 12 * 12 characters, more than any map holds.
    /// </summary>
    static readonly string[] FirstNames = { "Ваня", "Витя", "Коля", "Федя", "Колян", "Андрюха", "Миха", "Саня", "Вова", "Серега", "Дима", "Антон" };
    static readonly string[] Nicks = { "Травмай", "Бочка", "Каравай", "Зубило", "Шкет", "Арбуз", "Танк", "Ветер", "Шаман", "Таран", "Тополь", "Молоток" };

    const int GuardsPerPoint = 3;
    const int HeroGex = 203; // Hero's start hex, as in the Hero constructor.

    class P
    {
        public string Map, Name;
        public int Gex, Owner;
        public P(string map, string name, int gex, int owner) { Map = map; Name = name; Gex = gex; Owner = owner; }
    }

    /// <summary>
    /// Every point the SaveLoad loaders know: map, namePoint, GexLib index and ControlInt (0 = no
    /// owner), copied from the point classes, which cannot be built here as they spawn objects.
    /// </summary>
    static readonly P[] Points = {
        new P("Kordon", "АТП", 270, 2),
        new P("Kordon", "Элеватор", 364, 10),
        new P("Kordon", "Деревня новичков", 81, 1),
        new P("Kordon", "Болото радиоактивных отходов", 260, 0),
        new P("Kordon", "Перевернутый тепловоз", 396, 0),
        new P("Kordon", "Разбитый грузовик", 578, 0),
        new P("Kordon", "Военная база", 36, 3),
        new P("Kordon", "Перевернутый УАЗик", 152, 0),
        new P("Kordon", "Логово мутантов на кордоне", 564, 9),
        new P("Kordon", "Дорога на свалку", 591, 0),
        new P("Dump", "Блок-пост приемник", 32, 0),
        new P("Dump", "Стоянка брошенной техники", 127, 0),
        new P("Dump", "Аномальная трясина", 79, 0),
        new P("Dump", "Дорога на болото", 22, 0),
        new P("Dump", "Ангар", 327, 1),
        new P("Dump", "Дорога на НИИ Агропром", 301, 6),
        new P("Dump", "Бетонные плиты", 194, 2),
        new P("Dump", "Привал диггеров", 466, 0),
        new P("Dump", "Барьер", 532, 4),
        new P("Dump", "Дорога в темную долину", 559, 0),
        new P("Dump", "Брошенный экскаватор", 356, 0),
        new P("Dump", "Логово мутантов на свалке", 561, 9),
        new P("Agroprom", "Автобусная остановка", 359, 0),
        new P("Agroprom", "Завод Агропром", 371, 1),
        new P("Agroprom", "Лагерь на болоте", 481, 2),
        new P("Agroprom", "Институт Агропром", 163, 3),
        new P("Agroprom", "Пещера с аномалиями", 22, 0),
        new P("Agroprom", "Вентиляционная шахта", 247, 0),
        new P("Agroprom", "Логово мутантов на Агропроме", 58, 9),
        new P("Agroprom", "Бронетранспортер", 89, 0),
        new P("Agroprom", "Лежка кровососов", 236, 0),
        new P("Agroprom", "Бродячие зомби", 577, 0),
        new P("Agroprom", "Переход на янтарь", 587, 0),
        new P("DarkValley", "Дальний блокпост", 320, 4),
        new P("DarkValley", "Лежка мутантов", 248, 9),
        new P("DarkValley", "Ферма", 64, 1),
        new P("DarkValley", "АЗС", 474, 0),
        new P("DarkValley", "Аномалия темной долины", 57, 0),
        new P("DarkValley", "Старый завод", 275, 5),
        new P("DarkValley", "Тропинка зомби", 118, 10),
        new P("DarkValley", "Цеха старой фабрики", 510, 2),
        new P("DarkValley", "Груда камней", 598, 7),
        new P("DarkValley", "Блокпост у фермы", 28, 6),
        new P("DarkValley", "Лесная тропа", 583, 0),
        new P("Bar", "Собачья тропа", 35, 0),
        new P("Bar", "Блокпост Юго-восток", 168, 0),
        new P("Bar", "Насосная станция", 41, 0),
        new P("Bar", "База Долга", 325, 4),
        new P("Bar", "Блокпост Северо-запад", 361, 0),
        new P("Bar", "Дорога на военные склады", 560, 6),
        new P("Bar", "Старая дорога", 478, 2),
        new P("Bar", "Привал нетралов", 249, 1),
        new P("Bar", "Нора мутантов", 550, 9),
        new P("Bar", "Аномалия Кольцо", 598, 0),
        new P("Bar", "Путь к дикой территории", 300, 0),
        new P("Military", "Хижина сумашедшего сталкера", 298, 0),
        new P("Military", "Штаб военной базы", 53, 6),
        new P("Military", "Барьер монолита", 558, 8),
        new P("Military", "Упавший вертолет", 512, 0),
        new P("Military", "Тропа в рыжий лес", 582, 2),
        new P("Military", "Блокпост наемников", 500, 5),
        new P("Military", "Тихий хутор", 144, 7),
        new P("Military", "Дорога между холмами", 180, 4),
        new P("Military", "Привал на плитах", 350, 9),
        new P("Military", "Перекресток", 293, 10),
        new P("Military", "Водонапорная башня", 422, 0),
        new P("Military", "Укрепточка нетралов", 303, 1),
        new P("Military", "Проводник к Янтарю", 300, 0),
        new P("Amber", "Тайная тропа в мертвый город", 600, 5),
        new P("Amber", "Дорога через дикую территорию", 39, 7),
        new P("Amber", "Бункер ученых", 69, 11),
        new P("Amber", "Переход к НИИ Агропром", 2, 0),
        new P("Amber", "Заводской КПП", 391, 10),
        new P("Amber", "Островок на высохшем озере", 104, 9),
        new P("Amber", "Проводник к военным складам", 578, 0),
        new P("Amber", "Завод Янтарь", 403, 0),
        new P("Amber", "Тунель с аномалиями", 134, 0),
        new P("Amber", "Дальний рубеж", 493, 1),
        new P("Amber", "Укрытие в лесу", 218, 2),
        new P("DeadCity", "Разбитая дорога", 298, 0),
        new P("DeadCity", "Путь на Янтарь", 8, 0),
        new P("DeadCity", "Путь на военные склады", 578, 3),
        new P("DeadCity", "Горком КПСС", 268, 5),
        new P("DeadCity", "Мертвый хутор", 582, 7),
        new P("DeadCity", "Квартал зомби", 154, 10),
        new P("DeadCity", "Березовая роща", 416, 1),
        new P("DeadCity", "Магазин промтовары", 184, 2),
        new P("DeadCity", "Аномалия Пустыня", 159, 0),
        new P("DeadCity", "Родник", 488, 9),
        new P("Radar", "Южный блокпост радара", 39, 0),
        new P("Radar", "Аномалии", 124, 0),
        new P("Radar", "Вход в подземный бункер", 578, 10),
        new P("Radar", "База выжигателя", 460, 8),
        new P("Radar", "Мертвый овраг", 211, 9),
        new P("Radar", "Разрушенный НИИ", 563, 0),
        new P("Radar", "Сбитый вертолет", 454, 0),
        new P("Radar", "Стоянка на камнях", 279, 5),
        new P("Radar", "Лесной привал", 26, 7),
        new P("Radar", "Мертвый лес", 161, 0),
        new P("RedForest", "Старый капер", 509, 7),
        new P("RedForest", "Казармы в шахте", 29, 4),
        new P("RedForest", "Лихая тропа", 39, 2),
        new P("RedForest", "Мост в Лиманск", 100, 5),
        new P("RedForest", "Аномалия Симбиот", 339, 9),
        new P("RedForest", "Брошенный бункер", 320, 3),
        new P("RedForest", "Аномальная поляна", 226, 10),
        new P("RedForest", "Ведьмин круг", 211, 8),
        new P("RedForest", "Т-64", 436, 0),
        new P("RedForest", "Деборкадер", 599, 1),
        new P("RedForest", "Блокпост ''Север''", 603, 6),
        new P("RedForest", "Собачья стоянка", 419, 11)
    };

    static SaveOneMap Build()
    {
        SaveOneMap save = new SaveOneMap();
        save.staS = new SaveToulsAndStatus();
        save.staS.helpBool = true;
        save.staS.gameSpeed = 4.5f;
        save.staS.sizeMap = 6f;
        save.staS.CurrentScene = "Kordon";
        save.staS._PointsMove = 5;
        save.staS._curCharacter = 0;
        save.staS._difficultyLevel = SaveLoad.Difficulty;
        for (int i = 0; i < 12; i++)
        {
            save.staS.statusG[i] = DataManager.StatusNewGame[i, 0];
        }

        int k = 0; // running counter for unique unit names
        foreach (string[] map in Maps)
        {
            // The hero comes first on every map, so he becomes CharacterD[0]. Maps other than
            // Kordon need his record too: SaveTelport moves him there by updating the record whose
            // _nameU is "Странник".
            CharacterAndPoint hero = Character(map[0], "Странник", "Странник", 0, HeroGex);
            hero._controlGamer = true;
            hero._suitCharName = "Кожанная куртка";
            hero._suitCharState = 100;
            hero._weaponCharName = "ПМ";
            hero._weaponCharState = 100;
            hero._artCharName = "None";
            hero._detectorCharName = "None";
            hero._CharBackpack[0] = "Энергетический напиток";
            save.charactersAndPionts.Add(hero);

            foreach (P p in Points)
            {
                if (p.Map != map[0] || p.Owner == 0) continue;
                for (int g = 0; g < GuardsPerPoint; g++, k++)
                {
                    string a = FirstNames[k % 12], b = Nicks[k / 12 % 12];
                    CharacterAndPoint c;
                    if (p.Owner == 9)
                    {
                        string kind = map[1 + g % 2];
                        c = Character(map[0], kind, kind + ", " + Nicks[k % 12] + ", " + b, 9, p.Gex);
                        c._cash = 0;
                    }
                    else
                    {
                        c = Character(map[0], Groups[p.Owner], a + " " + b + ", " + Suffixes[p.Owner], p.Owner, p.Gex);
                        c._CharBackpack[0] = "Бинт";
                    }
                    save.charactersAndPionts.Add(c);
                }
            }

            foreach (P p in Points)
            {
                if (p.Map == map[0]) save.charactersAndPionts.Add(Record(map[0], string.Empty, p.Name));
            }
        }
        return save;
    }

    /// <summary>
    /// Empty suit, weapon, artefact and detector names make the save loader keep the character
    /// class's own kit, which depends on the map.
    /// </summary>
    static CharacterAndPoint Character(string map, string nameCharac, string nameU, int type, int gex)
    {
        CharacterAndPoint c = Record(map, nameCharac, nameU);
        c._typeCharInt = type;
        c._curGexCharName = (gex % 20 - 10) + "x" + (gex / 20 - 14) + "y"; // hex name as Gexa builds it
        c._curHealth = 50; // the most ConstructorChar.CurHealth accepts
        c._satietyCh = 65; // ConstructorChar's starting satiety
        c._suitCharName = string.Empty;
        c._weaponCharName = string.Empty;
        c._artCharName = string.Empty;
        c._detectorCharName = string.Empty;
        return c;
    }

    /// <summary>
    /// Base record: alive, with ten empty ("None") backpack or cache slots at state 100, stack 1.
    /// </summary>
    static CharacterAndPoint Record(string map, string nameCharac, string nameU)
    {
        CharacterAndPoint r = new CharacterAndPoint();
        r._curMap = map;
        r._nameCharac = nameCharac;
        r._nameU = nameU;
        r._life = true;
        for (int n = 0; n < 10; n++)
        {
            r._CharBackpack[n] = "None";
            r._StateCharBackpack[n] = 100;
            r._StackCharBackpack[n] = 1;
        }
        return r;
    }
}
