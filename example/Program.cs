// Plays the engine's part for one frame: dotnet run -- SCENE X Z [NAME]
using UnityEngine;

Application.LoadLevel (args[0]);
new splash ().SendMessage ("OnGUI");
var finish = new finishScript ();
finish.transform.position = new Vector3 (float.Parse (args[1]), 0, float.Parse (args[2]));
var over = new gameOver ();
finish.SendMessage ("Start");
over.SendMessage ("Start");
finish.SendMessage ("Update");
over.SendMessage ("Update");
if (args.Length > 3) over.SendMessage ("OnCollisionEnter", new Collision { gameObject = new GameObject { name = args[3] } });
