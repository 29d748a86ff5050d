/*
 * Holds the data of one quest task as a serializable set of get/set properties. Each property is
 * backed by a private field and has no checks or side effects. Task subclasses fill the fields in
 * their constructors: texts, reward money and item, portrait, target point and map. The five bool
 * flags are independent, and nothing here stops several of them being true at once.
 */
using UnityEngine;

[System.Serializable]
public class ConstructorTasks  
{
    private int _rewardMoney;
    private Texture2D _imageTask;

    private bool _additionalTask;
    private bool _subjectQuest;
    private bool _balansQuest;
    private bool _killQuest;
    private bool _guideQuest;

    /// <summary>
    /// These are plain ints with no range checks. They default to 0, so an index that was never set
    /// cannot be told apart from index 0.
    /// </summary>
    private int _numberInLib;
    private int _numberPointOfGuide;
    private int _numberDealer;
    private int _numberTurgetInData;
    private int _numberEnemy;

    /// <summary>
    /// These strings default to null, unlike the three text fields below, which start as "None".
    /// </summary>
    private string _namePointTask;
    private string _killCharacterName;
    private string _mapName;
    private string _groupName;

    /// <summary>
    /// These start as "None", so a task that never assigns them still yields non-null text.
    /// </summary>
    private string _nameTask = "None";
    private string _textTask = "None";
    private string _descriptionTask = "None";

    /// <summary>
    /// Field initializers run for every instance before a subclass constructor body. Each task
    /// therefore owns its own NoneSub objects, and changing QuestSubject on one task does not
    /// affect another task.
    /// </summary>
    private ConstructorSubject _questSubject = new NoneSub();
    private ConstructorSubject _rewardSubject = new NoneSub();

    public string GroupName
    {
        get { return _groupName; }
        set { _groupName = value; }
    }
    public int NumberEnemy
    {
        get { return _numberEnemy; }
        set { _numberEnemy = value; }
    }
    public string MapName
    {
        get { return _mapName; }
        set { _mapName = value; }
    }
    public int NumberPointOfGuide
    {
        get { return _numberPointOfGuide; }
        set { _numberPointOfGuide = value; }
    }

    public int NumberTurgetInData
    {
        get { return _numberTurgetInData; }
        set { _numberTurgetInData = value; }
    }

    public string KillCharacterName
    {
        get { return _killCharacterName; }
        set { _killCharacterName = value; }
    }

    public int NumberDealer
    {
        get { return _numberDealer; }
        set { _numberDealer = value; }
    }

    public string NamePointTask 
    {
        get { return _namePointTask; }
        set { _namePointTask = value; }
    }

    public int NumberInLib
    {
        get { return _numberInLib; }
        set { _numberInLib = value; }
    }

    public bool AdditionalTask
    {
        get { return _additionalTask; }
        set { _additionalTask = value; }
    }
    public bool SubjectQuest 
    {
        get { return _subjectQuest; }
        set { _subjectQuest = value; }
    }
    public bool KillQuest
    {
        get { return _killQuest; }
        set { _killQuest = value; }
    }

    public bool BalansQuest
    {
        get { return _balansQuest; }
        set { _balansQuest = value; }
    }

    public bool GuideQuest 
    {
        get { return _guideQuest; }
        set { _guideQuest = value; }
    }
    public string NameTask 
    {
        get { return _nameTask; }
        set { _nameTask = value; }
    }

    public string TextTask 
    {
        get { return _textTask; }
        set { _textTask = value; }
    }

    public string DescriptionTask 
    {
        get { return _descriptionTask; }
        set { _descriptionTask = value; }
    }

    /// <summary>
    /// Returns the held object itself, so a caller that sets its members changes this task's
    /// subject in place.
    /// </summary>
    public ConstructorSubject QuestSubject
    {
        get { return _questSubject; }
        set { _questSubject = value; }
    }
    public ConstructorSubject RewardSubject
    {
        get { return _rewardSubject; }
        set { _rewardSubject = value; }
    }

    public int RewardMoney 
    {
        get { return _rewardMoney; }
        set { _rewardMoney = value; }
    }

    public Texture2D ImageTask
    {
        get { return _imageTask; }
        set { _imageTask = value; }
    }


}
