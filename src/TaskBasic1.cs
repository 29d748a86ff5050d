/*
 * Builds the chain of tasks from TaskBasic1 to TaskBasic5. Each constructor only assigns
 * ConstructorTasks properties: texts, reward item and money, portrait, target point and map name.
 * The two _5 tasks work differently: they rename their default QuestSubject to an item name and
 * take their portrait from Data.CharacterD. What those two show therefore depends on whether that
 * list was filled before they were constructed. Every constructor creates fresh reward objects, so
 * two instances of the same task never share one.
 */
using UnityEngine;
public class TaskBasic1 : ConstructorTasks
{
    public TaskBasic1()
    {
      
        NameTask = "Флешка убитого сталкера";
        TextTask = "О! Кого я вижу? С возвращением, Сталкер! Давненько тебя не видели в здешних местах! Соскучился по мутантам и аномалиям? Ну, тогда могу подкинуть тебе работенку... Шутки в сторону. Я отправил курьера с информацией на базу нейтралов на Агропром. На севере Кордона, попал он в засаду, то ли бандитов, то ли наемников... В общем, информацию надо, доставить по адресу. Там и награду получишь, и по своим делам справишься. Лады?";
        DescriptionTask = "Найти погибшего сталкера и забрать у него флешку.";
        RewardSubject = new NoneSub();
        // Zero money with a NoneSub reward; TaskBasic4 and TaskBasic5 use the same pattern.
        RewardMoney = 0;
        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Sidor128");
        NamePointTask = "Дорога на свалку";
        MapName = "Kordon";
    }
}

public class TaskBasic1_5 : ConstructorTasks
{ 
    public TaskBasic1_5()
    {
        NameTask = "Курьер";
        TextTask = "Да,... не повезло тебе браток,... Ну, без обид, тебе на этом свете уже ничего не пригодится... И кто же это тебя так? ...";
        DescriptionTask = "Отнести флешку на базу нейтралов на Агропроме.";
        // The reward is the flash drive item itself. RewardMoney is never set, so it stays 0.
        RewardSubject = new FlashDriveDeadStalker();
        // Uses the first CharacterD entry's suit icon when the list has at least one entry, and
        // otherwise falls back to the Sidor128 texture. For example, a list that is empty at
        // construction gives the fallback, even if entries are added later.
        if (Data.CharacterD.Count > 0)
        {
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        }
        else { ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Sidor128"); }
        NamePointTask = "Завод Агропром";
        // Writes into the NoneSub that the field initializer created for this instance, not into a
        // shared object. The string equals FlashDriveDeadStalker's NameSubject.
        QuestSubject.NameSubject = "Флешка погибшего сталкера";
        NamePointTask = "Завод Агропром";
        MapName = "Agroprom";
    }
}
public class TaskBasic2 : ConstructorTasks
{
    public TaskBasic2()
    {
      
        NameTask = "Информация X18";
        TextTask = "Ну, в общем, дела печальные. Здесь только часть информации. Но то, что удалось расшифровать, указывает на схему подключения Выжигателя. Видимо кто-то пытается его запустить. На курьера напали наемники из темной долины. Необходимо достать у них оставшуюся часть информции и доставить ее в бар. Долг разберется, что с ней делать. У долга имеется информация о Механике - запросишь ее в награду. Да, чуть не забыл... Мы тут на схрон наткнулись, ... ну и поживилсиь немного. Среди прочего хлама костюмчик сносный оказался...";
        DescriptionTask = "Добыть недостающую часть информации у наемников Темной долины.";
        // A new Armor6B5 is created for each TaskBasic2 instance and paired with 1500 money.
        RewardSubject = new Armor6B5();
        RewardMoney = 1500;
        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Valerian128");
        NamePointTask = "Старый завод";
        MapName = "DarkValley";
      
    }
}
public class TaskBasic2_5 : ConstructorTasks
{
    public TaskBasic2_5()
    {
        NameTask = "Бар";
        TextTask = " Темно,... сыро... Тусклый, мерцающий свет, звуки скрипящих дверей,... Шорохи в темноте,... Рычание, сковывающее страхом в груди,... Мерзкий запах разлагающейся плоти,...  останки костей под ногами... Мрачное место. Нет, обычному сталкеру тут делать нечего. Аномалий полно, мутанты стаями бегают. Жутковато... Вот не в жизнь бы без крайней надобности, сюда не сунулся. Эх ... Ага, следы недавней перестрелки и... Погибший боец в костюме наемника... следы укусов и разорванный комбинезон... В ПДА какие-то записи и схемы."; 
        DescriptionTask = "Доставить информацию Долгу.";
        NamePointTask = "База Долга";
        // This is the same in-place rename as in TaskBasic1_5, here to PDAX18's NameSubject.
        QuestSubject.NameSubject = "Информация X18";
        // The reward is the PDAX18 item and no money, since RewardMoney is left at 0.
        RewardSubject = new PDAX18();
        // This is the same portrait choice as in TaskBasic1_5, with x18 as the fallback texture.
        if (Data.CharacterD.Count > 0)
        {
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        }
        else { ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/x18"); }
        NamePointTask = "База Долга";
        MapName = "Bar";
    }
}
public class TaskBasic3 : ConstructorTasks
{
    public TaskBasic3()
    {

        NameTask = "Завод Янтарь";
        TextTask = "Ну здорово, сталкер. Принес информацию?... Давай посмотрим, что там наемники задумали... Так вот значит: неизвестный заказчик, платит серьезные деньги за информацию о схеме включения Выжигателя мозгов. Наемники охраняют и сопровождают какого-то инженера, который собирает эту схему по остаткам записей в секретных лабораториях. Теперь они направляются на Завод Янтарь. Кстати, мои люди, с неделю назад, там видели интересующего тебя человека. И еще прими презент от Долга...";
        DescriptionTask = "Добраться до завода Янтарь.";
        // This is the largest money reward of these tasks, 2000, together with a new ArmorDuty.
        RewardSubject = new ArmorDuty();
        RewardMoney = 2000;
        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Barmen");
        NamePointTask = "Бункер ученых";
        // MapName is a plain string id. Neither this property nor its field checks the values used
        // here (Kordon, Agroprom, DarkValley, Bar, Amber, DeadCity, Military) against any list.
        MapName = "Amber";
    }
}
public class TaskBasic4 : ConstructorTasks
{
    public TaskBasic4()
    {
       
        NameTask = "Мертвый город";
        TextTask = "День добрый. Информация о схеме Выжигателя?... Нет, не сталкивался с подобным. А наемники здесь появлялись, ничего конкретного не предлагали, только от работы отвлекли. Да и еще помошник мой, Механик, куда-то после этого запропостился. Толковый парень, ... не зря его так прозвали... Ходят слухи, что наемники обосновались в Мертвом городе. Больше я ничего не знаю.";
        DescriptionTask = "Найти лидера наемников.";
        RewardSubject = new NoneSub();
        RewardMoney = 0;
        // Portraits are loaded by path on every construction. Resources.Load returns null when no
        // asset exists at that path, and the explicit cast to Texture2D throws if the asset there
        // is of another type.
        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/saharov128");
        NamePointTask = "Горком КПСС";
        MapName = "DeadCity";
    }
}
public class TaskBasic5 : ConstructorTasks
{
    public TaskBasic5()
    {
        
        NameTask = "База Свободы";
        TextTask = "Достал ты меня порядком, парень! Чего ты хочешь? Мы не распространяем информацию о заказчиках... Спокойно, спокойно, ... Инженер? Хм... Да его звали Механик. За хорошую плату он согласился отыскать какие-то документы в лабораториях. Мы его только сопровождали, а растались мы на армейских складах. Там его встретила другая группа, кто они я не знаю... И,... знаешь ли, не ты один его ищешь.Все это время, по пятам, за нами шли бойцы Чистого Неба. Мы не стали их дожидаться и расспрашивать в чем дело. Ну, и наконец, отряд Свободы атаковал нас, при встрече на складах.";
        DescriptionTask = "Поговорить с лидером Свободы.";
        RewardSubject = new NoneSub();
        RewardMoney = 0;
        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Dushman");
        NamePointTask = "Штаб военной базы";
        MapName = "Military";
    }
}
