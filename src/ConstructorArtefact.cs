/*
 * Declares no members of its own, so subclasses get only what ConstructorSubject provides.
 */
using UnityEngine;

public class ConstructorArtefact : ConstructorSubject {

}
