using UnityEngine;

// The start: builds the scene, runs its first frame, then takes one command a line and prints the
// screen after each, until the input ends or the game quits.
// An optional seed makes a run repeatable. Progress is kept in PlayerPrefs.txt in the working folder.
PlayerPrefs.Dosya = "PlayerPrefs.txt";
if (args.Length > 0)
{
    Random.InitState(int.Parse(args[0]));
}
Oyun oyun = Oyun.Kur();
System.Console.Write(oyun.Ekran());
string satir;
while (!Application.Kapandi && (satir = System.Console.ReadLine()) != null)
{
    System.Console.WriteLine("> " + satir);
    oyun.Komut(satir);
    System.Console.Write(oyun.Ekran());
}
