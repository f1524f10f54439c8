// The engine's part: builds the levels and runs the commands read on standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

Application.LoadLevel("Menu");
// The empty first line runs no command but still builds the Menu level queued above; a null from
// ReadLine at end of input ends the loop.
for (var line = ""; line != null; line = Console.ReadLine()) {
    var word = line.Split(' ');
    switch (word[0]) {
        case "click":
            // A bare click presses no button, so the screen is just drawn.
            GUI.pressed = line.Length > 5 ? line[6..] : null;
            Send("OnGUI");
            Send("OnDrawGizmos");
            break;
        case "touch":
            // The touch lasts one frame and is then cleared.
            iPhoneInput.touches = [new iPhoneTouch { position = new Vector3(float.Parse(word[1]), float.Parse(word[2]), 0), phase = Enum.Parse<iPhoneTouchPhase>(word[3]) }];
            Frame();
            iPhoneInput.touches = [];
            break;
        case "frames":
            for (var i = int.Parse(word[1]); i > 0; i--) {
                Frame();
            }
            break;
        case "hit":
            // Each side is told the other is what it hit.
            Named(word[1]).SendMessage("OnCollisionEnter", new Collision { gameObject = Named(word[2]) });
            Named(word[2]).SendMessage("OnCollisionEnter", new Collision { gameObject = Named(word[1]) });
            break;
        case "where":
            var o = Named(word[1]);
            Console.WriteLine($"{o.name} at {o.transform.position} moving {o.rigidbody?.velocity ?? Vector3.zero} scale {o.transform.localScale} {(o.renderer.enabled ? "shown" : "hidden")}");
            break;
    }
    // Loading runs after the command, so a level a script asked for replaces the whole scene
    // before the next line is read.
    if (Application.levelToLoad is string level) {
        Application.levelToLoad = null;
        GameObject.scene.Clear();
        Console.WriteLine("level " + level);
        foreach (var spec in Objects(level).Split(' ')) {
            // PlayerCar_A:PlayerCar_Script:Rigidbody@-10:0:-5 splits into a name, type names and,
            // after the @, a position in the last three parts.
            var part = spec.Split(':', '@');
            // Player cars go on layer 8, the only layer in the mask set into layerMaskPlayerCar
            // below.
            var go = new GameObject(part[0]) { layer = part[0].StartsWith("PlayerCar") ? 8 : 0 };
            // Parts that resolve to no type, bare or under UnityEngine, are dropped.
            foreach (var type in part.Select(name => Type.GetType(name) ?? Type.GetType("UnityEngine." + name)).OfType<Type>()) {
                go.AddComponent(type);
            }
            if (spec.Contains('@')) {
                go.transform.position = new Vector3(float.Parse(part[^3]), float.Parse(part[^2]), float.Parse(part[^1]));
            }
        }
        // Wiring waits until the whole level exists so any field can find any object; value-type
        // fields keep their defaults.
        foreach (var script in GameObject.scene.SelectMany(go => go.components.OfType<MonoBehaviour>())) {
            foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
                if (field.Name == "layerMaskPlayerCar") {
                    field.SetValue(script, 1 << 8);
                } else if (!field.FieldType.IsValueType) {
                    // PlayerCar fields follow the last digit of the script's type name, so AICar_2
                    // gets PlayerCar_B.
                    field.SetValue(script, Fill(field.FieldType, field.Name == "PlayerCar" ? "PlayerCar_" + "ABC"[script.GetType().Name[^1] - '1'] : field.Name));
                }
            }
        }
        Send("Awake");
        Send("Start");
    }
}

// In Game, i from 0 to 2 puts each car row at z of -5, 0 and 5.
string Objects(string level) => level switch {
    "Menu" => "buttonGioca buttonRegole buttonClassifica",
    "SelectionTeam" => "SelectionTeam buttonInizia buttonIndietro",
    "Riepilogo" => "riepilogo displayBar buttonGiocaAncora buttonSalva",
    "Game" => string.Concat("ABC".Select((c, i) => $"PlayerCar_{c}:PlayerCar_Script:Rigidbody@-10:0:{i * 5 - 5} startPositionPlayerCar{c}@-10:0:{i * 5 - 5} " +
        $"AI_Car_{i + 1}:AICar_{i + 1}:Rigidbody@10:0:{i * 5 - 5} startPositionAICar_{i + 1}@10:0:{i * 5 - 5} ")) + "ball:BallControl:Rigidbody goal@20:0:0 " +
        "autogoal@-20:0:0 traversa levelGame:buttonContinua changePlayerTextures numRandomTexture targetMouse:displayTargetMouse " +
        "objSelectionTarget startPositionBall:NoRenderer mainCamera:Camera@0:20:0 springJoint:SpringJoint",
    _ => "buttonBack",
};

object Fill(Type type, string name) {
    if (type.IsArray) {
        // Arrays get ten items named after the field plus 0 to 9.
        var items = Array.CreateInstance(type.GetElementType(), 10);
        Array.Copy(Enumerable.Range(0, 10).Select(i => Fill(type.GetElementType(), name + i)).ToArray(), items, 10);
        return items;
    }
    var go = Named(name);
    // A named object fills a GameObject field itself and other fields with its component of that
    // type, possibly null; an unmatched Transform stays null.
    if (go != null || type == typeof(Transform)) {
        return type == typeof(GameObject) ? go : go?.GetComponent(type);
    }
    var blank = (UnityEngine.Object)Activator.CreateInstance(type);
    blank.name = name;
    return blank;
}

// Case-insensitive; first match in scene order, or null.
GameObject Named(string name) => GameObject.scene.Find(go => go.name.ToLower() == name.ToLower());

void Send(string message) {
    foreach (var go in GameObject.scene) {
        go.SendMessage(message);
    }
}

void Frame() {
    Send("Update");
    foreach (var go in GameObject.scene.Where(go => go.rigidbody != null)) {
        // At the fixed step of 0.02 a velocity of 6 along x moves 0.12 per frame.
        go.transform.position += go.rigidbody.velocity * Time.deltaTime;
    }
}
