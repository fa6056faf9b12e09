/*
 * Holds one defendant's details as public text fields plus a portrait sprite, set once through the
 * constructor and open to any caller to read or overwrite later.
 */
using UnityEngine;

public class AngeklagtenKlasse
{
    // object for the defendant
    public string name;
    public string sex;
    public string age;
    public string residence;
    public string nationality;
    public string other;
    public string previousOffenses;
    public Sprite portrait;
    public string anklage; // accusation
    public string chat;

    /// <summary>
    /// Arguments map onto fields by position, so swapping two string arguments still compiles;
    /// nothing is checked, and nulls are stored as given.
    /// </summary>
    public AngeklagtenKlasse(string newName, string newSex, string newAge,
        string newResidence, string newNationality, string newOther,
        string newPreviousOffenses, Sprite newPortrait, string newAnklage,
        string newChat)
    {
        name = newName;
        sex = newSex;
        age = newAge;
        residence = newResidence;
        nationality = newNationality;
        other = newOther;
        previousOffenses = newPreviousOffenses;
        portrait = newPortrait;
        anklage = newAnklage;
        chat = newChat;
    }
}
