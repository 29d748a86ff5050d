/*
 * Defines three artifact detector items that differ only in name, icon, price and description.
 * Each constructor sets the same 0.2 weight, pickup sound and TypeSubject.Detector category. They
 * inherit from ConstructorMutantsSubject, as quest and mutant items do, so their category comes
 * from TypeSubj rather than from the base class.
 */
using UnityEngine;
   
    public class DetectorOtklik : ConstructorMutantsSubject
    {
        public DetectorOtklik()
        {

            NameSubject = "Детектор Отклик";
            TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/otklik");
            AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
            // This is the cheapest of the three detectors at 1000, against 6000 for DetectorBear
            // and 15000 for DetectorVeles.
            CostSubject = 1000;
            DescriptionSubject = "Устаревшая модель детектора аномальной активности. Реагирует звуковым сигналом на попадание аномальных частичек в специальную камеру, при приближении к аномалиям. Ввиду простоты конструкции способен находить только самые распространённые артефакты.";
            WeightSubject = 0.2f;
            TypeSubj = TypeSubject.Detector;
        }
    }
    public class DetectorBear : ConstructorMutantsSubject
    {
        public DetectorBear()
        {

            NameSubject = "Детектор Медведь";
            // The texture path is not the class name. It must match an asset name under a
            // Resources folder, or Resources.Load returns null and TextureSubject stays null.
            TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/medved");
            AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
            CostSubject = 6000;
            DescriptionSubject = "Детектор аномальной активности прошлого поколения. Снабжён локатором аномальных образований и светодиодным таблом для отображения направления к артефакту. К сожалению, несколько устаревший список обнаруженных артефактов зашит в прибор на аппаратном уровне. Обнаруживает артефакт автоматически.";
            WeightSubject = 0.2f;
            TypeSubj = TypeSubject.Detector;
        }
    }
    public class DetectorVeles : ConstructorMutantsSubject
    {
        public DetectorVeles()
        {

            NameSubject = "Детектор Велес";
            TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/veles");
            AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
            // This is the highest price of the three detectors.
            CostSubject = 15000;
            DescriptionSubject = "Детектор-сканер нового поколения, используемый учёными. Благодаря трём усовершенствованным регистрационным камерам расположение артефакта относительно детектора показывается на специальном экране. Способен фиксировать излучение и присутствие аномалий на расстоянии";
            WeightSubject = 0.2f;
            TypeSubj = TypeSubject.Detector;
        }
    }
