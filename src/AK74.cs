using UnityEngine;

/// <summary>
/// Weapon definition: every stat and asset is set once in the constructor, so each new instance
/// starts with a full magazine.
/// </summary>
public class AK74 : ConstructorWeapon {

    public AK74()
    {

    	NameSubject = "АК 74"; // Название предмета
   		// Resources.Load returns null when the path is missing under a Resources folder, and the
   		// cast keeps that null rather than failing here.
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/akm-74"); // Изображение, которое выводиться в инвентаре или на полке, где продаеться

   		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/akmFire"); // Изображение кнопки, которая при нажатии дат возможность совершить выстрел

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/5-45x39"); // Изображение патрона, которое выводиться в инвентаре

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/ak74_shot_2"); // Звукк выстрела, связанный с этим оружием
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/ak74_draw"); // Звук перемещения в инвентаре персонажа.
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/ak74_reload"); // Звук перезарядки магазина.

    	CostSubject = 2500; // Цена очевидно

    	DescriptionSubject = "Автомат Калашникова образца 1974 года, калибр 5.45."; // Описания, которое будет высвечиваться в инвентаре

    	Damage = 13f; // Урон наносимый оружием

    	Range = 4; // Дальность поражения оружия.

		Type_Weapon = TypeWeapon.Weapon; // Тип оружия будь то пистолет, винтовка, обрез или что-то другое

		CartridgeInMagazineFull = 30; // Количество патронов в полном магазине

		// Must come after CartridgeInMagazineFull; set earlier, it would copy the value before the
		// magazine size is assigned.
		Cartridge = CartridgeInMagazineFull; // Текущее значение патронов. равно максимальному, чтоб при спавне оружия, в нем были полные магазины.

		AutomaticFire = true; // Тип стрельбы, для автоматического оружия ставим true, для остального false

		WeightSubject = 3.3f; // Вес оружия

		TypeSubj = TypeSubject.Weapon; // Просто говорим, что это оружие, а не рукоять или патроны и т.п.

		Wear = 0.2f; // Износ оружия.

		// Kept the same as the storm variant so the two differ only in the grenade launcher,
		// weight and price.
		RateOfFire = 0.6f;

    }


}
