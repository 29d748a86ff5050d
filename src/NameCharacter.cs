/*
 * Builds shared lookup tables and stores them in public static arrays: Russian first names,
 * nicknames, surnames, masculine and feminine mutant epithets, military ranks, and a set of zombie
 * audio clips. The tables are filled only when Unity runs Awake on an instance of this component,
 * so code that reads the arrays before then sees null references. Each Awake allocates arrays of
 * hard-coded sizes and then writes every index by hand, so each declared length and the highest
 * index written for it must be kept in step. The fields are static, so a later instance's Awake
 * replaces the array references that every reader of these fields sees.
 */
using System;
using UnityEngine;

[Serializable]
public class NameCharacter : MonoBehaviour
{
	/// <summary>
	/// Runs once per component instance when Unity wakes it. It first allocates all seven arrays,
	/// then loads the clips, then fills the string tables in order. The allocations must come
	/// first. On the very first run, an element assignment into a field that is still null throws
	/// NullReferenceException. On a later run, writes would go into the old array, which the next
	/// allocation then throws away.
	/// </summary>
	private void Awake()
	{
		// Holds 111 slots: indices 0 to 109 get first names and index 110 gets string.Empty. To
		// add a name, raise this length as well. Writing past the length throws
		// IndexOutOfRangeException and ends Awake there, leaving the tables filled after it
		// allocated but full of nulls.
		NameCharacter.NameCharLib = new string[111];
		// Holds 121 slots: indices 0 to 119 get nicknames and index 120 gets string.Empty, the
		// same one-extra-slot layout as the first-name table.
		NameCharacter.NickCharLib = new string[121];
		// Unlike the name and nickname tables, this length leaves no extra trailing entry; the
		// last surname lands at index 89.
		NameCharacter.SurnameCharLib = new string[90];
		// Holds 90 slots, filled below with 30 masculine epithets written three times over with
		// different spacing.
		NameCharacter.NameMutantLib = new string[90];
		// Holds 90 feminine epithet slots. The words and spacing do not follow the masculine
		// table's three-block layout, so the same index in both tables does not always give the
		// matching form; for example, masculine index 30 and feminine index 30 are different
		// words.
		NameCharacter.NameMutantFemenineLib = new string[90];
		// Holds 13 slots, exactly the number of ranks written at the end of Awake (indices 0 to
		// 12).
		NameCharacter.RankLib = new string[13];
		// Holds nine clip slots, filled right below from resources under Sound/human.
		NameCharacter.StepZomby = new AudioClip[9];
		// Resources.Load takes a path relative to a Resources folder, without the file extension,
		// and returns null when nothing is found. The "as AudioClip" cast also gives null if the
		// asset is some other type. A path that fails to load therefore leaves a null slot instead
		// of throwing.
		NameCharacter.StepZomby[0] = (Resources.Load("Sound/human/zomby_idle_1") as AudioClip);
		// The nine file names differ in spelling and numbering, and each is loaded exactly as
		// written. Renaming or moving an asset means editing its string here to match, or that
		// slot silently becomes null.
		NameCharacter.StepZomby[1] = (Resources.Load("Sound/human/zombie_idle_2") as AudioClip);
		NameCharacter.StepZomby[2] = (Resources.Load("Sound/human/zomy_idle_5") as AudioClip);
		NameCharacter.StepZomby[3] = (Resources.Load("Sound/human/zomby_attack_5") as AudioClip);
		NameCharacter.StepZomby[4] = (Resources.Load("Sound/human/zomby_hit_2") as AudioClip);
		NameCharacter.StepZomby[5] = (Resources.Load("Sound/human/zomby_enemy_3") as AudioClip);
		NameCharacter.StepZomby[6] = (Resources.Load("Sound/human/zomby_idle_6") as AudioClip);
		NameCharacter.StepZomby[7] = (Resources.Load("Sound/human/zombie_idle_12") as AudioClip);
		// Index 8 is the last of the nine slots; adding a tenth clip needs the length of 9 above
		// raised first.
		NameCharacter.StepZomby[8] = (Resources.Load("Sound/human/zomby_attack_8") as AudioClip);
		// No nickname entry has leading or trailing spaces, so any separator placed next to a
		// nickname in other text has to come from the code that combines them.
		NameCharacter.NickCharLib[0] = "Травмай";
		NameCharacter.NickCharLib[1] = "Бочка";
		NameCharacter.NickCharLib[2] = "Каравай";
		NameCharacter.NickCharLib[3] = "Зубило";
		NameCharacter.NickCharLib[4] = "Шкет";
		NameCharacter.NickCharLib[5] = "Арбуз";
		NameCharacter.NickCharLib[6] = "Танк";
		NameCharacter.NickCharLib[7] = "Ветер";
		NameCharacter.NickCharLib[8] = "Шаман";
		NameCharacter.NickCharLib[9] = "Колокольчик";
		NameCharacter.NickCharLib[10] = "Таран";
		NameCharacter.NickCharLib[11] = "Боров";
		NameCharacter.NickCharLib[12] = "Тополь";
		NameCharacter.NickCharLib[13] = "Молоток";
		NameCharacter.NickCharLib[14] = "Чугун";
		NameCharacter.NickCharLib[15] = "Холодный";
		NameCharacter.NickCharLib[16] = "Колючий";
		NameCharacter.NickCharLib[17] = "Шкаф";
		NameCharacter.NickCharLib[18] = "Удар";
		NameCharacter.NickCharLib[19] = "Звонарь";
		NameCharacter.NickCharLib[20] = "Патифон";
		NameCharacter.NickCharLib[21] = "Питон";
		NameCharacter.NickCharLib[22] = "Хомяк";
		NameCharacter.NickCharLib[23] = "Круглый";
		NameCharacter.NickCharLib[24] = "Паровоз";
		NameCharacter.NickCharLib[25] = "Толстый";
		NameCharacter.NickCharLib[26] = "Робот";
		NameCharacter.NickCharLib[27] = "Печальный";
		NameCharacter.NickCharLib[28] = "Мутный";
		NameCharacter.NickCharLib[29] = "Звонкий";
		NameCharacter.NickCharLib[30] = "Молния";
		NameCharacter.NickCharLib[31] = "Свист";
		NameCharacter.NickCharLib[32] = "Багор";
		NameCharacter.NickCharLib[33] = "Старый";
		NameCharacter.NickCharLib[34] = "Зеленый";
		NameCharacter.NickCharLib[35] = "Орел";
		NameCharacter.NickCharLib[36] = "Баклажан";
		NameCharacter.NickCharLib[37] = "Помидор";
		NameCharacter.NickCharLib[38] = "Топор";
		NameCharacter.NickCharLib[39] = "Перекоп";
		NameCharacter.NickCharLib[40] = "Мирный";
		NameCharacter.NickCharLib[41] = "Перекат";
		NameCharacter.NickCharLib[42] = "Суровый";
		NameCharacter.NickCharLib[43] = "Закат";
		NameCharacter.NickCharLib[44] = "Темный";
		NameCharacter.NickCharLib[45] = "Тяжелый";
		NameCharacter.NickCharLib[46] = "Автобус";
		NameCharacter.NickCharLib[47] = "Балабол";
		NameCharacter.NickCharLib[48] = "Кислый";
		NameCharacter.NickCharLib[49] = "Лимон";
		NameCharacter.NickCharLib[50] = "Обжора";
		NameCharacter.NickCharLib[51] = "Цыган";
		NameCharacter.NickCharLib[52] = "Ураган";
		NameCharacter.NickCharLib[53] = "Тайфун";
		NameCharacter.NickCharLib[54] = "Цунами";
		NameCharacter.NickCharLib[55] = "Болото";
		NameCharacter.NickCharLib[56] = "Нудный";
		NameCharacter.NickCharLib[57] = "Громила";
		NameCharacter.NickCharLib[58] = "Рассвет";
		NameCharacter.NickCharLib[59] = "Гром";
		NameCharacter.NickCharLib[60] = "Вишня";
		NameCharacter.NickCharLib[61] = "Монстр";
		NameCharacter.NickCharLib[62] = "Туча";
		NameCharacter.NickCharLib[63] = "Туман";
		NameCharacter.NickCharLib[64] = "Перехват";
		NameCharacter.NickCharLib[65] = "Унылый";
		NameCharacter.NickCharLib[66] = "Бессмертный";
		NameCharacter.NickCharLib[67] = "Горыныч";
		NameCharacter.NickCharLib[68] = "Баюн";
		NameCharacter.NickCharLib[69] = "Крепость";
		NameCharacter.NickCharLib[70] = "Омут";
		NameCharacter.NickCharLib[71] = "Бегемот";
		NameCharacter.NickCharLib[72] = "Динозавр";
		NameCharacter.NickCharLib[73] = "Шепелявый";
		NameCharacter.NickCharLib[74] = "Скучный";
		NameCharacter.NickCharLib[75] = "Белый";
		NameCharacter.NickCharLib[76] = "Серый";
		NameCharacter.NickCharLib[77] = "Космос";
		NameCharacter.NickCharLib[78] = "Карабас";
		NameCharacter.NickCharLib[79] = "Чиполино";
		NameCharacter.NickCharLib[80] = "Мороз";
		NameCharacter.NickCharLib[81] = "Пароход";
		NameCharacter.NickCharLib[82] = "Чижик";
		NameCharacter.NickCharLib[83] = "Воробей";
		NameCharacter.NickCharLib[84] = "Ворон";
		NameCharacter.NickCharLib[85] = "Гусь";
		NameCharacter.NickCharLib[86] = "Секач";
		NameCharacter.NickCharLib[87] = "Дуб";
		NameCharacter.NickCharLib[88] = "Скороход";
		NameCharacter.NickCharLib[89] = "Рыжий";
		NameCharacter.NickCharLib[90] = "Холод";
		NameCharacter.NickCharLib[91] = "Самолет";
		NameCharacter.NickCharLib[92] = "Ракета";
		NameCharacter.NickCharLib[93] = "Лис";
		NameCharacter.NickCharLib[94] = "Фокс";
		NameCharacter.NickCharLib[95] = "Волк";
		NameCharacter.NickCharLib[96] = "Пес";
		NameCharacter.NickCharLib[97] = "Зоркий";
		NameCharacter.NickCharLib[98] = "Щука";
		NameCharacter.NickCharLib[99] = "Дельфин";
		NameCharacter.NickCharLib[100] = "Столяр";
		NameCharacter.NickCharLib[101] = "Кочегар";
		NameCharacter.NickCharLib[102] = "Машинист";
		NameCharacter.NickCharLib[103] = "Писарь";
		NameCharacter.NickCharLib[104] = "Пожарник";
		NameCharacter.NickCharLib[105] = "Следопыт";
		NameCharacter.NickCharLib[106] = "Гончар";
		NameCharacter.NickCharLib[107] = "Слесарь";
		NameCharacter.NickCharLib[108] = "Фокусник";
		NameCharacter.NickCharLib[109] = "Злой";
		NameCharacter.NickCharLib[110] = "Мамонт";
		NameCharacter.NickCharLib[111] = "Слон";
		NameCharacter.NickCharLib[112] = "Крокодил";
		NameCharacter.NickCharLib[113] = "Барыга";
		NameCharacter.NickCharLib[114] = "Борахольщик";
		NameCharacter.NickCharLib[115] = "Наковальня";
		NameCharacter.NickCharLib[116] = "Бизон";
		NameCharacter.NickCharLib[117] = "Рысь";
		NameCharacter.NickCharLib[118] = "Медведь";
		NameCharacter.NickCharLib[119] = "Чудной";
		// The final nickname slot is string.Empty instead of a word. A uniform pick over all 121
		// indices returns it about once in 121 draws, while a pick limited to 0..119 never does.
		NameCharacter.NickCharLib[120] = string.Empty;
		// The first-name list mixes full and familiar forms of the same name at separate indices.
		// For example, indices 31, 36, 47 and 103 are all forms of one name, so that name takes
		// four of the 110 non-empty slots.
		NameCharacter.NameCharLib[0] = "Ваня";
		NameCharacter.NameCharLib[1] = "Витя";
		NameCharacter.NameCharLib[2] = "Коля";
		NameCharacter.NameCharLib[3] = "Федя";
		NameCharacter.NameCharLib[4] = "Колян";
		NameCharacter.NameCharLib[5] = "Андрюха";
		NameCharacter.NameCharLib[6] = "Миха";
		NameCharacter.NameCharLib[7] = "Саня";
		NameCharacter.NameCharLib[8] = "Вова";
		NameCharacter.NameCharLib[9] = "Серега";
		NameCharacter.NameCharLib[10] = "Дима";
		NameCharacter.NameCharLib[11] = "Андрей";
		NameCharacter.NameCharLib[12] = "Виталик";
		NameCharacter.NameCharLib[13] = "Валёк";
		NameCharacter.NameCharLib[14] = "Серж";
		NameCharacter.NameCharLib[15] = "Антон";
		NameCharacter.NameCharLib[16] = "Мишаня";
		NameCharacter.NameCharLib[17] = "Олег";
		NameCharacter.NameCharLib[18] = "Димон";
		NameCharacter.NameCharLib[19] = "Рома";
		NameCharacter.NameCharLib[20] = "Олежа";
		NameCharacter.NameCharLib[21] = "Сеня";
		NameCharacter.NameCharLib[22] = "Виктор";
		NameCharacter.NameCharLib[23] = "Жора";
		NameCharacter.NameCharLib[24] = "Анзорчик";
		NameCharacter.NameCharLib[25] = "Валера";
		NameCharacter.NameCharLib[26] = "Володя";
		NameCharacter.NameCharLib[27] = "Алеша";
		NameCharacter.NameCharLib[28] = "Ванёк";
		NameCharacter.NameCharLib[29] = "Жорик";
		NameCharacter.NameCharLib[30] = "Вальдон";
		NameCharacter.NameCharLib[31] = "Игорёк";
		NameCharacter.NameCharLib[32] = "Саид";
		NameCharacter.NameCharLib[33] = "Илья";
		NameCharacter.NameCharLib[34] = "Гарик";
		NameCharacter.NameCharLib[35] = "Илюха";
		NameCharacter.NameCharLib[36] = "Игорь";
		NameCharacter.NameCharLib[37] = "Тарас";
		NameCharacter.NameCharLib[38] = "Вован";
		NameCharacter.NameCharLib[39] = "Жорж";
		NameCharacter.NameCharLib[40] = "Герасим";
		NameCharacter.NameCharLib[41] = "Лелик";
		NameCharacter.NameCharLib[42] = "Витольдо";
		NameCharacter.NameCharLib[43] = "Руся";
		NameCharacter.NameCharLib[44] = "Марик";
		NameCharacter.NameCharLib[45] = "Валерьян";
		NameCharacter.NameCharLib[46] = "Боря";
		NameCharacter.NameCharLib[47] = "Игорян";
		NameCharacter.NameCharLib[48] = "Юрец";
		NameCharacter.NameCharLib[49] = "Алик";
		NameCharacter.NameCharLib[50] = "Борис";
		NameCharacter.NameCharLib[51] = "Борян";
		NameCharacter.NameCharLib[52] = "Руслан";
		NameCharacter.NameCharLib[53] = "Самир";
		NameCharacter.NameCharLib[54] = "Тихон";
		NameCharacter.NameCharLib[55] = "Илюша";
		NameCharacter.NameCharLib[56] = "Валентин";
		NameCharacter.NameCharLib[57] = "Димарик";
		NameCharacter.NameCharLib[58] = "Русик";
		NameCharacter.NameCharLib[59] = "Юра";
		NameCharacter.NameCharLib[60] = "Борюсик";
		NameCharacter.NameCharLib[61] = "Тимур";
		NameCharacter.NameCharLib[62] = "Роман";
		NameCharacter.NameCharLib[63] = "Семён";
		NameCharacter.NameCharLib[64] = "Адам";
		NameCharacter.NameCharLib[65] = "Арсен";
		NameCharacter.NameCharLib[66] = "Артур";
		NameCharacter.NameCharLib[67] = "Арсений";
		NameCharacter.NameCharLib[68] = "Слава";
		NameCharacter.NameCharLib[69] = "Вася";
		NameCharacter.NameCharLib[70] = "Денис";
		NameCharacter.NameCharLib[71] = "Гаврила";
		NameCharacter.NameCharLib[72] = "Васян";
		NameCharacter.NameCharLib[73] = "Славик";
		NameCharacter.NameCharLib[74] = "Гена";
		NameCharacter.NameCharLib[75] = "Егор";
		NameCharacter.NameCharLib[76] = "Кирюха";
		NameCharacter.NameCharLib[77] = "Камиль";
		NameCharacter.NameCharLib[78] = "Кузя";
		NameCharacter.NameCharLib[79] = "Василий";
		NameCharacter.NameCharLib[80] = "Данила";
		NameCharacter.NameCharLib[81] = "Женя";
		NameCharacter.NameCharLib[82] = "Добрыня";
		NameCharacter.NameCharLib[83] = "Давид";
		NameCharacter.NameCharLib[84] = "Клим";
		NameCharacter.NameCharLib[85] = "Кузёма";
		NameCharacter.NameCharLib[86] = "Герман";
		NameCharacter.NameCharLib[87] = "Лёва";
		NameCharacter.NameCharLib[88] = "Сидор";
		NameCharacter.NameCharLib[89] = "Ден";
		NameCharacter.NameCharLib[90] = "Кирил";
		NameCharacter.NameCharLib[91] = "Назар";
		NameCharacter.NameCharLib[92] = "Нильс";
		NameCharacter.NameCharLib[93] = "Оскар";
		NameCharacter.NameCharLib[94] = "Петя";
		NameCharacter.NameCharLib[95] = "Павлуха";
		NameCharacter.NameCharLib[96] = "Фома";
		NameCharacter.NameCharLib[97] = "Федот";
		NameCharacter.NameCharLib[98] = "Паша";
		NameCharacter.NameCharLib[99] = "Остап";
		NameCharacter.NameCharLib[100] = "Киря";
		NameCharacter.NameCharLib[101] = "Ромео";
		NameCharacter.NameCharLib[102] = "Леша";
		NameCharacter.NameCharLib[103] = "Игорёчек";
		NameCharacter.NameCharLib[104] = "Санёк";
		NameCharacter.NameCharLib[105] = "Тёма";
		NameCharacter.NameCharLib[106] = "Жендос";
		NameCharacter.NameCharLib[107] = "Гаврюха";
		NameCharacter.NameCharLib[108] = "Макар";
		NameCharacter.NameCharLib[109] = "Рамон";
		// As in the nickname table, the trailing slot here is string.Empty, leaving the 110
		// non-empty names at 0..109.
		NameCharacter.NameCharLib[110] = string.Empty;
		// Surnames go into a 90-slot array, every slot assigned.
		NameCharacter.SurnameCharLib[0] = "Андреев";
		NameCharacter.SurnameCharLib[1] = "Андреенко";
		NameCharacter.SurnameCharLib[2] = "Антонченко";
		NameCharacter.SurnameCharLib[3] = "Афонин";
		NameCharacter.SurnameCharLib[4] = "Балакин";
		NameCharacter.SurnameCharLib[5] = "Баланов";
		NameCharacter.SurnameCharLib[6] = "Березовский";
		NameCharacter.SurnameCharLib[7] = "Бородкин";
		NameCharacter.SurnameCharLib[8] = "Бузило";
		NameCharacter.SurnameCharLib[9] = "Бузилкин";
		NameCharacter.SurnameCharLib[10] = "Воронченко";
		NameCharacter.SurnameCharLib[11] = "Варава";
		NameCharacter.SurnameCharLib[12] = "Веремейкин";
		NameCharacter.SurnameCharLib[13] = "Гадиев";
		NameCharacter.SurnameCharLib[14] = "Гармаш";
		NameCharacter.SurnameCharLib[15] = "Гунарев";
		NameCharacter.SurnameCharLib[16] = "Деревянко";
		NameCharacter.SurnameCharLib[17] = "Державин";
		NameCharacter.SurnameCharLib[18] = "Дорожный";
		NameCharacter.SurnameCharLib[19] = "Ермаков";
		NameCharacter.SurnameCharLib[20] = "Евсиков";
		NameCharacter.SurnameCharLib[21] = "Енисеев";
		NameCharacter.SurnameCharLib[22] = "Жердев";
		NameCharacter.SurnameCharLib[23] = "Жаровкин";
		NameCharacter.SurnameCharLib[24] = "Жуков";
		NameCharacter.SurnameCharLib[25] = "Зайцев";
		NameCharacter.SurnameCharLib[26] = "Зыбоенко";
		NameCharacter.SurnameCharLib[27] = "Закомолдин";
		NameCharacter.SurnameCharLib[28] = "Иванченко";
		NameCharacter.SurnameCharLib[29] = "Игореевский";
		NameCharacter.SurnameCharLib[30] = "Иволгин";
		NameCharacter.SurnameCharLib[31] = "Карамзин";
		NameCharacter.SurnameCharLib[32] = "Карамазов";
		NameCharacter.SurnameCharLib[33] = "Кудеев";
		NameCharacter.SurnameCharLib[34] = "Кутепов";
		NameCharacter.SurnameCharLib[35] = "Кравченко";
		NameCharacter.SurnameCharLib[36] = "Краснов";
		NameCharacter.SurnameCharLib[37] = "Киреев";
		NameCharacter.SurnameCharLib[38] = "Кондратьев";
		NameCharacter.SurnameCharLib[39] = "Лунев";
		NameCharacter.SurnameCharLib[40] = "Линейченко";
		NameCharacter.SurnameCharLib[41] = "Лазарев";
		NameCharacter.SurnameCharLib[42] = "Лужайкин";
		NameCharacter.SurnameCharLib[43] = "Манин";
		NameCharacter.SurnameCharLib[44] = "Морозов";
		NameCharacter.SurnameCharLib[45] = "Миронов";
		NameCharacter.SurnameCharLib[46] = "Макаров";
		NameCharacter.SurnameCharLib[47] = "Новиков";
		NameCharacter.SurnameCharLib[48] = "Неверник";
		NameCharacter.SurnameCharLib[49] = "Наливайченко";
		NameCharacter.SurnameCharLib[50] = "Овсянников";
		NameCharacter.SurnameCharLib[51] = "Овсянкин";
		NameCharacter.SurnameCharLib[52] = "Орлов";
		NameCharacter.SurnameCharLib[53] = "Орловский";
		NameCharacter.SurnameCharLib[54] = "Парамонов";
		NameCharacter.SurnameCharLib[55] = "Пузырев";
		NameCharacter.SurnameCharLib[56] = "Пудилин";
		NameCharacter.SurnameCharLib[57] = "Переделкин";
		NameCharacter.SurnameCharLib[58] = "Печенкин";
		NameCharacter.SurnameCharLib[59] = "Радионов";
		NameCharacter.SurnameCharLib[60] = "Родин";
		NameCharacter.SurnameCharLib[61] = "Ромашкин";
		NameCharacter.SurnameCharLib[62] = "Серегин";
		NameCharacter.SurnameCharLib[63] = "Серов";
		NameCharacter.SurnameCharLib[64] = "Седов";
		NameCharacter.SurnameCharLib[65] = "Соколов";
		NameCharacter.SurnameCharLib[66] = "Тихонов";
		NameCharacter.SurnameCharLib[67] = "Тихомиров";
		NameCharacter.SurnameCharLib[68] = "Татаринов";
		NameCharacter.SurnameCharLib[69] = "Татаркин";
		NameCharacter.SurnameCharLib[70] = "Тарасов";
		NameCharacter.SurnameCharLib[71] = "Тулин";
		NameCharacter.SurnameCharLib[72] = "Терешкин";
		NameCharacter.SurnameCharLib[73] = "Тришкин";
		NameCharacter.SurnameCharLib[74] = "Федоров";
		NameCharacter.SurnameCharLib[75] = "Шведов";
		NameCharacter.SurnameCharLib[76] = "Шатихинко";
		NameCharacter.SurnameCharLib[77] = "Шмаров";
		NameCharacter.SurnameCharLib[78] = "Черкасов";
		NameCharacter.SurnameCharLib[79] = "Чудилин";
		NameCharacter.SurnameCharLib[80] = "Чернов";
		NameCharacter.SurnameCharLib[81] = "Корниенко";
		NameCharacter.SurnameCharLib[82] = "Пулин";
		NameCharacter.SurnameCharLib[83] = "Дулин";
		NameCharacter.SurnameCharLib[84] = "Ляшенко";
		NameCharacter.SurnameCharLib[85] = "Овсиенко";
		NameCharacter.SurnameCharLib[86] = "Кутузов";
		NameCharacter.SurnameCharLib[87] = "Суворов";
		NameCharacter.SurnameCharLib[88] = "Грушин";
		// Index 89 is the last valid surname index; appending more surnames needs the length set
		// at the top of Awake increased first.
		NameCharacter.SurnameCharLib[89] = "Яблоков";
		// Starts the first of three 30-entry blocks that repeat the same epithets in the same
		// order. Indices 0 to 29 carry one leading space and no trailing space.
		NameCharacter.NameMutantLib[0] = " Хромоногий";
		NameCharacter.NameMutantLib[1] = " Хромой";
		NameCharacter.NameMutantLib[2] = " Косой";
		NameCharacter.NameMutantLib[3] = " Рябой";
		NameCharacter.NameMutantLib[4] = " Аномальный";
		NameCharacter.NameMutantLib[5] = " Подранок";
		NameCharacter.NameMutantLib[6] = " Уничтожитель";
		NameCharacter.NameMutantLib[7] = " Берсерк";
		NameCharacter.NameMutantLib[8] = " Мутант";
		NameCharacter.NameMutantLib[9] = " Кровавый";
		NameCharacter.NameMutantLib[10] = " Залетный";
		NameCharacter.NameMutantLib[11] = " Злой";
		NameCharacter.NameMutantLib[12] = " Раненый";
		NameCharacter.NameMutantLib[13] = " Громкий";
		NameCharacter.NameMutantLib[14] = " Чудной";
		NameCharacter.NameMutantLib[15] = " Болотный";
		NameCharacter.NameMutantLib[16] = " Полевой";
		NameCharacter.NameMutantLib[17] = " Падальщик";
		NameCharacter.NameMutantLib[18] = " Мусорщик";
		NameCharacter.NameMutantLib[19] = " Канибал";
		NameCharacter.NameMutantLib[20] = " Зверюга";
		NameCharacter.NameMutantLib[21] = " Пещерный";
		NameCharacter.NameMutantLib[22] = " Песочный";
		NameCharacter.NameMutantLib[23] = " Злющий";
		NameCharacter.NameMutantLib[24] = " Горный";
		NameCharacter.NameMutantLib[25] = " Радиоактивный";
		NameCharacter.NameMutantLib[26] = " Кислотный";
		NameCharacter.NameMutantLib[27] = " Лесной";
		NameCharacter.NameMutantLib[28] = " Озерный";
		NameCharacter.NameMutantLib[29] = " Двухвостый";
		// The second block, indices 30 to 59, has the same words as 0 to 29 with a space on both
		// sides. Index i and index i + 30 therefore differ only by a trailing space; indices 7 and
		// 37, for example, hold the same epithet.
		NameCharacter.NameMutantLib[30] = " Хромоногий ";
		NameCharacter.NameMutantLib[31] = " Хромой ";
		NameCharacter.NameMutantLib[32] = " Косой ";
		NameCharacter.NameMutantLib[33] = " Рябой ";
		NameCharacter.NameMutantLib[34] = " Аномальный ";
		NameCharacter.NameMutantLib[35] = " Подранок ";
		NameCharacter.NameMutantLib[36] = " Уничтожитель ";
		NameCharacter.NameMutantLib[37] = " Берсерк ";
		NameCharacter.NameMutantLib[38] = " Мутант ";
		NameCharacter.NameMutantLib[39] = " Кровавый ";
		NameCharacter.NameMutantLib[40] = " Залетный ";
		NameCharacter.NameMutantLib[41] = " Злой ";
		NameCharacter.NameMutantLib[42] = " Раненый ";
		NameCharacter.NameMutantLib[43] = " Громкий ";
		NameCharacter.NameMutantLib[44] = " Чудной ";
		NameCharacter.NameMutantLib[45] = " Болотный ";
		NameCharacter.NameMutantLib[46] = " Полевой ";
		NameCharacter.NameMutantLib[47] = " Падальщик ";
		NameCharacter.NameMutantLib[48] = " Мусорщик ";
		NameCharacter.NameMutantLib[49] = " Канибал ";
		NameCharacter.NameMutantLib[50] = " Зверюга ";
		NameCharacter.NameMutantLib[51] = " Пещерный ";
		NameCharacter.NameMutantLib[52] = " Песочный ";
		NameCharacter.NameMutantLib[53] = " Злющий ";
		NameCharacter.NameMutantLib[54] = " Горный ";
		NameCharacter.NameMutantLib[55] = " Радиоактивный ";
		NameCharacter.NameMutantLib[56] = " Кислотный ";
		NameCharacter.NameMutantLib[57] = " Лесной ";
		NameCharacter.NameMutantLib[58] = " Озерный ";
		NameCharacter.NameMutantLib[59] = " Двухвостый ";
		// The third block, indices 60 to 89, has the same words with no spaces at all. For any
		// index n, the word is the one at n mod 30, and n / 30 (integer division) selects the
		// spacing: 0 gives leading only, 1 gives both sides, 2 gives none. For n = 67 that is word
		// 7 with no spaces.
		NameCharacter.NameMutantLib[60] = "Хромоногий";
		NameCharacter.NameMutantLib[61] = "Хромой";
		NameCharacter.NameMutantLib[62] = "Косой";
		NameCharacter.NameMutantLib[63] = "Рябой";
		NameCharacter.NameMutantLib[64] = "Аномальный";
		NameCharacter.NameMutantLib[65] = "Подранок";
		NameCharacter.NameMutantLib[66] = "Уничтожитель";
		NameCharacter.NameMutantLib[67] = "Берсерк";
		NameCharacter.NameMutantLib[68] = "Мутант";
		NameCharacter.NameMutantLib[69] = "Кровавый";
		NameCharacter.NameMutantLib[70] = "Залетный";
		NameCharacter.NameMutantLib[71] = "Злой";
		NameCharacter.NameMutantLib[72] = "Раненый";
		NameCharacter.NameMutantLib[73] = "Громкий";
		NameCharacter.NameMutantLib[74] = "Чудной";
		NameCharacter.NameMutantLib[75] = "Болотный";
		NameCharacter.NameMutantLib[76] = "Полевой";
		NameCharacter.NameMutantLib[77] = "Падальщик";
		NameCharacter.NameMutantLib[78] = "Мусорщик";
		NameCharacter.NameMutantLib[79] = "Канибал";
		NameCharacter.NameMutantLib[80] = "Зверюга";
		NameCharacter.NameMutantLib[81] = "Пещерный";
		NameCharacter.NameMutantLib[82] = "Песочный";
		NameCharacter.NameMutantLib[83] = "Злющий";
		NameCharacter.NameMutantLib[84] = "Горный";
		NameCharacter.NameMutantLib[85] = "Радиоактивный";
		NameCharacter.NameMutantLib[86] = "Кислотный";
		NameCharacter.NameMutantLib[87] = "Лесной";
		NameCharacter.NameMutantLib[88] = "Озерный";
		NameCharacter.NameMutantLib[89] = "Двухвостый";
		// Most feminine entries from index 0 to 50 start with a space, entries 51 to 89 have none,
		// and no entry has a trailing space. Some forms appear at more than one index, such as 65
		// and 72, or 53 and 80, which gives those words extra slots in the table.
		NameCharacter.NameMutantFemenineLib[0] = " Хромоногая";
		NameCharacter.NameMutantFemenineLib[1] = " Хромая";
		NameCharacter.NameMutantFemenineLib[2] = " Косая";
		NameCharacter.NameMutantFemenineLib[3] = " Рябая";
		NameCharacter.NameMutantFemenineLib[4] = " Аномальная";
		NameCharacter.NameMutantFemenineLib[5] = " Подраненная";
		NameCharacter.NameMutantFemenineLib[6] = " Истребляющая";
		NameCharacter.NameMutantFemenineLib[7] = " Берсеркообразная";
		NameCharacter.NameMutantFemenineLib[8] = " Мутантообразная";
		NameCharacter.NameMutantFemenineLib[9] = " Кровавая";
		NameCharacter.NameMutantFemenineLib[10] = " Залетная";
		NameCharacter.NameMutantFemenineLib[11] = " Злая";
		NameCharacter.NameMutantFemenineLib[12] = " Раненная";
		NameCharacter.NameMutantFemenineLib[13] = " Громкая";
		NameCharacter.NameMutantFemenineLib[14] = " Чудная";
		NameCharacter.NameMutantFemenineLib[15] = " Болотная";
		NameCharacter.NameMutantFemenineLib[16] = " Полевая";
		NameCharacter.NameMutantFemenineLib[17] = " Падальщица";
		NameCharacter.NameMutantFemenineLib[18] = " Мусорщица";
		NameCharacter.NameMutantFemenineLib[19] = " Канибальщица";
		NameCharacter.NameMutantFemenineLib[20] = " Зверюженция";
		NameCharacter.NameMutantFemenineLib[21] = " Пещерная";
		NameCharacter.NameMutantFemenineLib[22] = " Песочная";
		NameCharacter.NameMutantFemenineLib[23] = " Злющая";
		NameCharacter.NameMutantFemenineLib[24] = " Горная";
		NameCharacter.NameMutantFemenineLib[25] = " Радиоактивная";
		NameCharacter.NameMutantFemenineLib[26] = " Кислотная";
		NameCharacter.NameMutantFemenineLib[27] = " Лесная";
		NameCharacter.NameMutantFemenineLib[28] = " Озерная";
		NameCharacter.NameMutantFemenineLib[29] = " Двухвостая";
		NameCharacter.NameMutantFemenineLib[30] = " Треххвостая";
		NameCharacter.NameMutantFemenineLib[31] = " Пятилапая";
		NameCharacter.NameMutantFemenineLib[32] = " Беззубая";
		NameCharacter.NameMutantFemenineLib[33] = " Безухая";
		NameCharacter.NameMutantFemenineLib[34] = " Безносая";
		NameCharacter.NameMutantFemenineLib[35] = " Паленая";
		NameCharacter.NameMutantFemenineLib[36] = " Бесхвостая";
		NameCharacter.NameMutantFemenineLib[37] = " Треухая";
		NameCharacter.NameMutantFemenineLib[38] = " Трехголовая";
		NameCharacter.NameMutantFemenineLib[39] = " Полудохлая";
		NameCharacter.NameMutantFemenineLib[40] = " Полуживая";
		NameCharacter.NameMutantFemenineLib[41] = " Полуслепая";
		NameCharacter.NameMutantFemenineLib[42] = " Серая";
		NameCharacter.NameMutantFemenineLib[43] = " Черная";
		NameCharacter.NameMutantFemenineLib[44] = " Рыжая";
		NameCharacter.NameMutantFemenineLib[45] = " Седая";
		NameCharacter.NameMutantFemenineLib[46] = "Седая";
		NameCharacter.NameMutantFemenineLib[47] = " Одноглазая";
		NameCharacter.NameMutantFemenineLib[48] = " Красноглазая";
		NameCharacter.NameMutantFemenineLib[49] = " Огромная";
		NameCharacter.NameMutantFemenineLib[50] = " Переросток";
		NameCharacter.NameMutantFemenineLib[51] = "Полуслепая";
		NameCharacter.NameMutantFemenineLib[52] = "Серая";
		NameCharacter.NameMutantFemenineLib[53] = "Треухая";
		NameCharacter.NameMutantFemenineLib[54] = "Бесхвостая";
		NameCharacter.NameMutantFemenineLib[55] = "Треххвостая";
		NameCharacter.NameMutantFemenineLib[56] = "Паленая";
		NameCharacter.NameMutantFemenineLib[57] = "Черная";
		NameCharacter.NameMutantFemenineLib[58] = "Одноглазая";
		NameCharacter.NameMutantFemenineLib[59] = "Огромная";
		NameCharacter.NameMutantFemenineLib[60] = "Хромоногая";
		NameCharacter.NameMutantFemenineLib[61] = "Хромая";
		NameCharacter.NameMutantFemenineLib[62] = "Косая";
		NameCharacter.NameMutantFemenineLib[63] = "Рябая";
		NameCharacter.NameMutantFemenineLib[64] = "Аномальная";
		NameCharacter.NameMutantFemenineLib[65] = "Раненная";
		NameCharacter.NameMutantFemenineLib[66] = "Паленая";
		NameCharacter.NameMutantFemenineLib[67] = "Бесхвостая";
		NameCharacter.NameMutantFemenineLib[68] = "Заразная";
		NameCharacter.NameMutantFemenineLib[69] = "Кровавая";
		NameCharacter.NameMutantFemenineLib[70] = "Залетная";
		NameCharacter.NameMutantFemenineLib[71] = "Злая";
		NameCharacter.NameMutantFemenineLib[72] = "Раненная";
		NameCharacter.NameMutantFemenineLib[73] = "Громкая";
		NameCharacter.NameMutantFemenineLib[74] = "Чудная";
		NameCharacter.NameMutantFemenineLib[75] = "Болотная";
		NameCharacter.NameMutantFemenineLib[76] = "Полевая";
		NameCharacter.NameMutantFemenineLib[77] = "Падальщица";
		NameCharacter.NameMutantFemenineLib[78] = "Мусорщица";
		NameCharacter.NameMutantFemenineLib[79] = "Пятиногая";
		NameCharacter.NameMutantFemenineLib[80] = "Треухая";
		NameCharacter.NameMutantFemenineLib[81] = "Пещерная";
		NameCharacter.NameMutantFemenineLib[82] = "Песочная";
		NameCharacter.NameMutantFemenineLib[83] = "Злющая";
		NameCharacter.NameMutantFemenineLib[84] = "Горная";
		NameCharacter.NameMutantFemenineLib[85] = "Радиоактивная";
		NameCharacter.NameMutantFemenineLib[86] = "Кислотная";
		NameCharacter.NameMutantFemenineLib[87] = "Лесная";
		NameCharacter.NameMutantFemenineLib[88] = "Озерная";
		NameCharacter.NameMutantFemenineLib[89] = "Двухвостая";
		// The ranks are written in the standard ascending order of Russian military ranks, from
		// private at index 0 to major at index 12, so a larger index means a higher rank.
		NameCharacter.RankLib[0] = "Рядовой";
		NameCharacter.RankLib[1] = "Ефрейтор";
		NameCharacter.RankLib[2] = "Мл. сержант";
		NameCharacter.RankLib[3] = "Сержант";
		NameCharacter.RankLib[4] = "Ст. сержант";
		NameCharacter.RankLib[5] = "Старшина";
		NameCharacter.RankLib[6] = "Прапорщик";
		NameCharacter.RankLib[7] = "Ст. прапорщик";
		NameCharacter.RankLib[8] = "Мл. лейтенант";
		NameCharacter.RankLib[9] = "Лейтенант";
		NameCharacter.RankLib[10] = "Ст. лейтенант";
		NameCharacter.RankLib[11] = "Капитан";
		// Index 12 is both the top rank and the last valid index; any rank number outside 0 to 12
		// used to index this table throws IndexOutOfRangeException.
		NameCharacter.RankLib[12] = "Майор";
	}

	/// <summary>
	/// Left empty because Unity creates MonoBehaviour instances itself, and all setup for this
	/// class happens in Awake.
	/// </summary>
	public NameCharacter()
	{
	}

	/// <summary>
	/// Holds 110 first names plus an empty final slot; it stays null until the first Awake runs.
	/// </summary>
	public static string[] NameCharLib;

	/// <summary>
	/// Holds 120 nicknames at indices 0 to 119, plus string.Empty at index 120.
	/// </summary>
	public static string[] NickCharLib;

	/// <summary>
	/// Holds surnames at indices 0 to 89, with no empty slot.
	/// </summary>
	public static string[] SurnameCharLib;

	/// <summary>
	/// Holds masculine epithets as three spacing variants of the same 30 words, selected by index /
	/// 30.
	/// </summary>
	public static string[] NameMutantLib;

	/// <summary>
	/// Holds feminine epithets at indices 0 to 89, with their own word order, repeats and spacing.
	/// </summary>
	public static string[] NameMutantFemenineLib;

	/// <summary>
	/// Holds military ranks in ascending order at indices 0 to 12.
	/// </summary>
	public static string[] RankLib;

	/// <summary>
	/// Holds nine zombie sound clips; a slot is null when its resource path fails to load.
	/// </summary>
	public static AudioClip[] StepZomby;
}
