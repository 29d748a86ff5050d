/*
 * Empty subclass of ConstructorSubject that serves as the shared base for quest, mutant-part and
 * detector items.
 */
using UnityEngine;
public class ConstructorMutantsSubject : ConstructorSubject  
{     
  
}
