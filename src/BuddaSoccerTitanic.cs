/*
 * Runs a touch-driven car-soccer match in Unity, along with its menu, team-selection, summary and
 * save screens. Menu buttons move between scenes with Application.LoadLevel. Static fields carry
 * state across scene loads: the chosen team index, goals, own goals, ball touches, fouls and the
 * match timer. In the match, the player flicks a car with a spring joint while AI cars push toward
 * the ball. Goal and own-goal colliders count scores and reset positions. When the timer reaches
 * zero, buttonContinua computes a score into riepilogo, buttonSalva stores it in PlayerPrefs under
 * the team name, and buttonGiocaAncora resets the counters for a rematch.
 */
using UnityEngine;
using System;
using Boo.Lang;
/// <summary>
/// Each frame, pushes this car's rigidbody toward the ball. It pushes more gently when it is near
/// the single referenced PlayerCar.
/// </summary>
[System.SerializableAttribute()]
public class AICar_1 : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject Ball;
    
    public UnityEngine.GameObject PlayerCar;
    
    private float velocityAICar;
    
    private float vectorAngleBall;
    
    private float distFromPlayerCar;
    
    public AICar_1() {
    }
    
    public void Update() {
        distFromPlayerCar = (transform.position - PlayerCar.transform.position).magnitude;
        // The test is strictly less-than, so a distance of 2.9 gives force 5, while exactly 3 or
        // more gives 10.
        velocityAICar = distFromPlayerCar < 3 ? 5 : 10;
        // The direction is normalized, so the force magnitude does not grow with the distance to
        // the ball; only the 5 or 10 chosen above sets it.
        rigidbody.AddForce((Ball.transform.position - transform.position).normalized * velocityAICar);
    }
    
    public void Main() {
    }
}
/// <summary>
/// Same steering rule as AICar_1, attached to a second AI car.
/// </summary>
[System.SerializableAttribute()]
public class AICar_2 : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject Ball;
    
    public UnityEngine.GameObject PlayerCar;
    
    private float velocityAICar;
    
    private float vectorAngleBall;
    
    private float distFromPlayerCar;
    
    public AICar_2() {
    }
    
    public void Update() {
        distFromPlayerCar = (transform.position - PlayerCar.transform.position).magnitude;
        velocityAICar = distFromPlayerCar < 3 ? 5 : 10;
        rigidbody.AddForce((Ball.transform.position - transform.position).normalized * velocityAICar);
    }
    
    public void Main() {
    }
}
/// <summary>
/// Same steering rule as AICar_1, attached to a third AI car.
/// </summary>
[System.SerializableAttribute()]
public class AICar_3 : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject Ball;
    
    public UnityEngine.GameObject PlayerCar;
    
    private float velocityAICar;
    
    private float vectorAngleBall;
    
    private float distFromPlayerCar;
    
    public AICar_3() {
    }
    
    public void Update() {
        distFromPlayerCar = (transform.position - PlayerCar.transform.position).magnitude;
        velocityAICar = distFromPlayerCar < 3 ? 5 : 10;
        rigidbody.AddForce((Ball.transform.position - transform.position).normalized * velocityAICar);
    }
    
    public void Main() {
    }
}
/// <summary>
/// Holds static ball state read by several components: the goal banner flag, the touch counter, and
/// the single-touch latch.
/// </summary>
[System.SerializableAttribute()]
public class BallControl : UnityEngine.MonoBehaviour {
    
    /// <summary>
    /// Set true by goal and autogoal on a score and cleared here when a player car touches the
    /// ball; their OnGUI uses it to hide the score banner.
    /// </summary>
    public static bool Goal;
    
    /// <summary>
    /// Counts player touches as a float; buttonContinua copies it into riepilogo.passaggi and
    /// scores 10 points per touch.
    /// </summary>
    public static float kickBall;
    
    /// <summary>
    /// Latch that lets one touch count per movement of the ball; traversa also reads it to clear
    /// its banner.
    /// </summary>
    public static bool oneKickFlag;
    
    static BallControl() {
        BallControl.Goal = false;
        BallControl.kickBall = 0.0F;
        BallControl.oneKickFlag = true;
    }
    
    /// <summary>
    /// Statics survive scene loads, so each new scene re-arms these two flags; kickBall is reset
    /// only by buttonGiocaAncora.
    /// </summary>
    public void Start() {
        BallControl.Goal = false;
        BallControl.oneKickFlag = true;
    }
    
    public void Update() {
        // Once the ball has slowed below 0.5 units per second, the next player touch may count
        // again.
        if (rigidbody.velocity.magnitude < 0.5F) {
            BallControl.oneKickFlag = true;
        }
    }
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
        // Matching is by name prefix, so any object whose name begins with "PlayerCar" counts as a
        // player touch.
        if (collision.gameObject.name.StartsWith("PlayerCar")) {
            BallControl.Goal = false;
            // Example: two player cars hit a fast-moving ball in turn; kickBall rises by one, not
            // two, until the ball slows below 0.5.
            if (BallControl.oneKickFlag) {
                BallControl.kickBall++;
                BallControl.oneKickFlag = false;
            }
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Hides this object's renderer at Start, so it is not drawn while the object stays in the scene.
/// </summary>
[System.SerializableAttribute()]
public class NoRenderer : UnityEngine.MonoBehaviour {
    
    public NoRenderer() {
    }
    
    public void Start() {
        renderer.enabled = false;
    }
    
    public void Main() {
    }
}
/// <summary>
/// Drag-and-release control for one player car. A touch that starts on this car attaches it to a
/// spring joint, the touch moves a target marker, and lifting the finger flicks the car toward that
/// marker. Touching an AI car counts a foul and resets all positions.
/// </summary>
[System.SerializableAttribute()]
public class PlayerCar_Script : UnityEngine.MonoBehaviour {
    
    private float forceVelocity;
    
    /// <summary>
    /// Per-instance foul banner flag, set on a foul and cleared only when the next touch begins.
    /// </summary>
    private bool foulFlag;
    
    private UnityEngine.iPhoneTouch touch;
    
    /// <summary>
    /// True while some player car is being dragged; displayTargetMouse and objSelectionTarget show
    /// their renderers from it.
    /// </summary>
    public static bool selected;
    
    public static UnityEngine.Ray ray;
    
    /// <summary>
    /// Static foul count shared by all player cars; each foul costs 50 points in buttonContinua.
    /// </summary>
    public static int foul;
    
    /// <summary>
    /// Static, so the first player car to foul blocks further fouls from every car until the next
    /// touch begins.
    /// </summary>
    public static bool oneCollisionFlag;
    
    public UnityEngine.Camera mainCamera;
    
    public UnityEngine.SpringJoint springJoint;
    
    public UnityEngine.Transform targetCar;
    
    public UnityEngine.Transform targetMouse;
    
    public float spring;
    
    public float damper;
    
    public float drag;
    
    public float angularDrag;
    
    public float distance;
    
    public bool attachToCenterOfMass;
    
    public int layerMaskPlayerCar;
    
    public UnityEngine.GameObject PlayerCar_A;
    
    public UnityEngine.GameObject PlayerCar_B;
    
    public UnityEngine.GameObject PlayerCar_C;
    
    public UnityEngine.GameObject ball;
    
    public UnityEngine.GameObject AI_Car_1;
    
    public UnityEngine.GameObject AI_Car_2;
    
    public UnityEngine.GameObject AI_Car_3;
    
    public UnityEngine.Transform startPositionPlayerCarA;
    
    public UnityEngine.Transform startPositionPlayerCarB;
    
    public UnityEngine.Transform startPositionPlayerCarC;
    
    public UnityEngine.Transform startPositionBall;
    
    public UnityEngine.Transform startPositionAICar_1;
    
    public UnityEngine.Transform startPositionAICar_2;
    
    public UnityEngine.Transform startPositionAICar_3;
    
    public UnityEngine.GUISkin textSkin;
    
    public UnityEngine.Texture2D imgFischietto;
    
    public PlayerCar_Script() {
    }
    
    static PlayerCar_Script() {
        PlayerCar_Script.foul = 0;
        PlayerCar_Script.oneCollisionFlag = true;
    }
    
    /// <summary>
    /// Copies the inspector spring settings onto the joint once, before any drag begins.
    /// </summary>
    public void Start() {
        springJoint.spring = spring;
        springJoint.damper = damper;
        springJoint.maxDistance = distance;
    }
    
    public void Update() {
        // Only the first touch is read; additional fingers are ignored.
        if (iPhoneInput.touchCount > 0) {
            touch = iPhoneInput.GetTouch(0);
            PlayerCar_Script.ray = mainCamera.ScreenPointToRay(touch.position);
            // Every instance resets its foul state on touch-down. Only the instance whose own
            // transform the ray hits becomes the target.
            if (touch.phase == iPhoneTouchPhase.Began) {
                foulFlag = false;
                PlayerCar_Script.oneCollisionFlag = true;
                // The raycast is limited to 100 units and to layerMaskPlayerCar. The hit must be
                // this car, so other cars on that layer do not select it.
                if (Physics.Raycast(PlayerCar_Script.ray, out RaycastHit hit, 100, layerMaskPlayerCar) && hit.transform == transform) {
                    PlayerCar_Script.selected = true;
                    targetCar = transform;
                    // Moves the joint's object to the touched point and connects this car's
                    // rigidbody, so the spring works on the car during the drag.
                    springJoint.transform.position = hit.point;
                    springJoint.connectedBody = rigidbody;
                }
            }
            if (targetCar == transform) {
                // Walks along the ray a distance equal to the camera's height above the car. For a
                // straight-down ray this lands at the car's height. Example: origin y 20 and car y
                // 1 give a point 19 units along the ray.
                targetMouse.position = PlayerCar_Script.ray.GetPoint(PlayerCar_Script.ray.origin.y - transform.position.y);
                if (touch.phase == iPhoneTouchPhase.Ended) {
                    PlayerCar_Script.selected = false;
                    targetCar = null;
                    springJoint.connectedBody = null;
                    // Speed is the drag length divided by frame time. Example: 2 units at
                    // deltaTime 0.02 gives 100, so a longer drag or a shorter frame gives a harder
                    // flick.
                    forceVelocity = (targetMouse.position - transform.position).magnitude / Time.deltaTime;
                    // The force points from the car toward the release point, with magnitude
                    // forceVelocity.
                    rigidbody.AddForce((targetMouse.position - transform.position).normalized * forceVelocity);
                }
            }
        }
    }
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
        // Counts only collisions with objects named with the "AI_Car" prefix, and only while the
        // shared latch is open.
        if (collision.gameObject.name.StartsWith("AI_Car") && PlayerCar_Script.oneCollisionFlag) {
            PlayerCar_Script.oneCollisionFlag = false;
            PlayerCar_Script.foul++;
            foulFlag = true;
            // Moves the ball and all six cars to their start markers.
            ball.transform.position = startPositionBall.position;
            PlayerCar_A.transform.position = startPositionPlayerCarA.position;
            PlayerCar_B.transform.position = startPositionPlayerCarB.position;
            PlayerCar_C.transform.position = startPositionPlayerCarC.position;
            AI_Car_1.transform.position = startPositionAICar_1.position;
            AI_Car_2.transform.position = startPositionAICar_2.position;
            AI_Car_3.transform.position = startPositionAICar_3.position;
        }
    }
    
    public void OnGUI() {
        // Draws the foul banner at fixed pixel positions for as long as foulFlag stays set.
        if (foulFlag) {
            GUI.skin = textSkin;
            GUI.DrawTexture(new Rect(200, 100, 80, 80), imgFischietto);
            GUI.Label(new Rect(200, 180, 80, 30), "Fallo!");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Shows the Continua button once the match timer has ended. A click computes the summary and loads
/// the Riepilogo scene.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonContinua : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin continuaSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
        GUI.skin = continuaSkin;
        // levelGame clamps the timer to exactly 0, so the equality holds after time runs out.
        // Because of short-circuiting, the button is not drawn at all before then. isLoading
        // prevents a second load request.
        if (levelGame.timer == 0 && GUI.Button(new Rect(190, 260, 100, 40), "Continua") && !isLoading) {
            isLoading = true;
            riepilogo.goalFatti = goal.Goal;
            riepilogo.goalSubiti = autogoal.AutoGoal;
            riepilogo.passaggi = BallControl.kickBall;
            riepilogo.falli = PlayerCar_Script.foul;
            // Example: 3 goals, 1 own goal, 12 touches and 2 fouls give (3-1)*100 + 120 - 100 =
            // 220.
            riepilogo.punteggio = (riepilogo.goalFatti - riepilogo.goalSubiti) * 100 + riepilogo.passaggi * 10 - riepilogo.falli * 50;
            // displayBar scales its bar to finalScore/100, so 220 gives an x scale of 2.2.
            displayBar.finalScore = riepilogo.punteggio;
            Application.LoadLevel("Riepilogo");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Static holders for the final tallies, written by buttonContinua and drawn as text in the summary
/// scene.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class riepilogo : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin riepilogoSkin;
    
    public static float goalFatti;
    
    public static float goalSubiti;
    
    public static float passaggi;
    
    public static float falli;
    
    public static float punteggio;
    
    static riepilogo() {
    }
    
    public void OnGUI() {
        GUI.skin = riepilogoSkin;
        // The float fields are concatenated straight into the label, so they show in the default
        // float-to-string format.
        GUI.Label(new Rect(40, 40, 400, 200), "Goal fatti: " + riepilogo.goalFatti + "\nGoal subiti: " + riepilogo.goalSubiti + "\nPassaggi: " + riepilogo.passaggi + "\nFalli: " + riepilogo.falli + "\nPunteggio: " + riepilogo.punteggio);
    }
    
    public void Main() {
    }
}
/// <summary>
/// Cycles through team textures with arrow buttons. It publishes the chosen index and a derived
/// team name as statics used in later scenes.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class SelectionTeam : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin selectionSkin;
    
    public UnityEngine.Texture[] CarTextures;
    
    public static string nameTeam;
    
    public static int indexTexture;
    
    /// <summary>
    /// Defaults used when no team is picked: the first texture and "Team 1".
    /// </summary>
    static SelectionTeam() {
        SelectionTeam.nameTeam = "Team 1";
        SelectionTeam.indexTexture = 0;
    }
    
    public void OnGUI() {
        GUI.skin = selectionSkin;
        if (GUI.Button(new Rect(40, 130, 60, 60), "<")) {
            // Adding Length before the modulo keeps the result non-negative. Example: Length 3 and
            // index 0 give (0+3-1)%3 = 2, which wraps to the last team. An empty CarTextures array
            // makes the modulo throw.
            SelectionTeam.indexTexture = (SelectionTeam.indexTexture + CarTextures.Length - 1) % CarTextures.Length;
        }
        if (GUI.Button(new Rect(380, 130, 60, 60), ">")) {
            SelectionTeam.indexTexture = (SelectionTeam.indexTexture + 1) % CarTextures.Length;
        }
        // The name follows the index, e.g. index 2 gives "Team 3". It becomes the PlayerPrefs key
        // in buttonSalva and the home label in levelGame.
        SelectionTeam.nameTeam = "Team " + (SelectionTeam.indexTexture + 1);
        GUI.Label(new Rect(190, 40, 100, 30), SelectionTeam.nameTeam);
        GUI.DrawTexture(new Rect(140, 80, 200, 160), CarTextures[SelectionTeam.indexTexture]);
    }
    
    public void Main() {
    }
}
/// <summary>
/// Returns to the Menu scene; isLoading stops repeated load requests from extra clicks.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonIndietro : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin indietroSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
        GUI.skin = indietroSkin;
        if (GUI.Button(new Rect(20, 260, 100, 40), "Indietro") && !isLoading) {
            isLoading = true;
            Application.LoadLevel("Menu");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Starts the match scene. SelectionTeam.indexTexture carries over through its static field.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonInizia : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin iniziaSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
        GUI.skin = iniziaSkin;
        if (GUI.Button(new Rect(360, 260, 100, 40), "Inizia") && !isLoading) {
            isLoading = true;
            Application.LoadLevel("Game");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Own-goal collider. When the ball enters it, the own-goal count rises, the scoreboard texture and
/// sound are updated, and the ball and cars are reset.
/// </summary>
[System.SerializableAttribute()]
public class autogoal : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject PlayerCar_A;
    
    public UnityEngine.GameObject PlayerCar_B;
    
    public UnityEngine.GameObject PlayerCar_C;
    
    public UnityEngine.GameObject ball;
    
    public UnityEngine.GameObject AI_Car_1;
    
    public UnityEngine.GameObject AI_Car_2;
    
    public UnityEngine.GameObject AI_Car_3;
    
    public UnityEngine.Transform startPositionPlayerCarA;
    
    public UnityEngine.Transform startPositionPlayerCarB;
    
    public UnityEngine.Transform startPositionPlayerCarC;
    
    public UnityEngine.Transform startPositionBall;
    
    public UnityEngine.Transform startPositionAICar_1;
    
    public UnityEngine.Transform startPositionAICar_2;
    
    public UnityEngine.Transform startPositionAICar_3;
    
    /// <summary>
    /// Float counter that is also cast to an index into imgDisplayAutoGoal, so that array needs an
    /// entry for every count reached.
    /// </summary>
    public static float AutoGoal;
    
    private bool autogoalFlag;
    
    public UnityEngine.GUISkin textSkin;
    
    public UnityEngine.Texture2D imgFischietto;
    
    public UnityEngine.Texture[] imgDisplayAutoGoal;
    
    public UnityEngine.Material sharedMaterial;
    
    public UnityEngine.AudioSource[] audioSource;
    
    static autogoal() {
        autogoal.AutoGoal = 0.0F;
    }
    
    public void Start() {
        // Shows the scoreboard texture for the current count when the scene loads, including
        // counts carried over in the static field.
        sharedMaterial.mainTexture = imgDisplayAutoGoal[(int)autogoal.AutoGoal];
    }
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
        // Only the referenced ball object counts; any other body entering is ignored.
        if (collision.gameObject == ball) {
            autogoal.AutoGoal++;
            autogoalFlag = true;
            // Raising the shared flag keeps the banner visible until a player car next touches the
            // ball.
            BallControl.Goal = true;
            sharedMaterial.mainTexture = imgDisplayAutoGoal[(int)autogoal.AutoGoal];
            audioSource[0].Play();
            OriginPositionBall();
            OriginPositionPlayerCars();
        }
    }
    
    /// <summary>
    /// Zeroing velocity stops the ball from carrying its old momentum away from the start marker.
    /// </summary>
    public void OriginPositionBall() {
        ball.transform.position = startPositionBall.position;
        ball.rigidbody.velocity = Vector3.zero;
    }
    
    public void OriginPositionPlayerCars() {
        PlayerCar_A.transform.position = startPositionPlayerCarA.position;
        PlayerCar_B.transform.position = startPositionPlayerCarB.position;
        PlayerCar_C.transform.position = startPositionPlayerCarC.position;
        AI_Car_1.transform.position = startPositionAICar_1.position;
        AI_Car_2.transform.position = startPositionAICar_2.position;
        AI_Car_3.transform.position = startPositionAICar_3.position;
    }
    
    public void OnGUI() {
        // Once BallControl.Goal turns false, the flag latches false. A later goal by the other
        // script sets only its own flag, not this one.
        autogoalFlag &= BallControl.Goal;
        if (autogoalFlag) {
            GUI.skin = textSkin;
            GUI.DrawTexture(new Rect(200, 100, 80, 80), imgFischietto);
            GUI.Label(new Rect(200, 180, 80, 30), "Autogoal!");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// At Start, applies the chosen team's texture to the given material. It uses the same index as
/// SelectionTeam, so newTexture must be at least as long as CarTextures.
/// </summary>
[System.SerializableAttribute()]
public class changePlayerTextures : UnityEngine.MonoBehaviour {
    
    public UnityEngine.Texture[] newTexture;
    
    public UnityEngine.Material mat;
    
    public void Start() {
        changeTextures();
    }
    
    public void changeTextures() {
        // Sets mainTexture on the referenced material, so every renderer sharing that material
        // changes with it.
        mat.mainTexture = newTexture[SelectionTeam.indexTexture];
    }
    
    public void Main() {
    }
}
/// <summary>
/// Stretches this object along x in proportion to the final score each frame.
/// </summary>
[System.SerializableAttribute()]
public class displayBar : UnityEngine.MonoBehaviour {
    
    public static float finalScore;
    
    static displayBar() {
        displayBar.finalScore = 0.0F;
    }
    
    public void Update() {
        // Example: 220 points give x scale 2.2; a negative score gives a negative scale, which
        // mirrors the object.
        transform.localScale = new Vector3(displayBar.finalScore / 100, 1, 1);
    }
    
    public void Main() {
    }
}
/// <summary>
/// Shows this object's renderer only while a player car is being dragged; Start hides it before the
/// first Update.
/// </summary>
[System.SerializableAttribute()]
public class displayTargetMouse : UnityEngine.MonoBehaviour {
    
    public void Start() {
        renderer.enabled = false;
    }
    
    public void Update() {
        renderer.enabled = PlayerCar_Script.selected;
    }
    
    public void Main() {
    }
}
/// <summary>
/// Resets match statics when its scene starts. buttonContinua has already copied the tallies into
/// riepilogo, so the summary still shows them.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonGiocaAncora : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin giocaAncoraSkin;
    
    private bool isLoading;
    
    public void Start() {
        ResetVariables();
    }
    
    public void OnGUI() {
        GUI.skin = giocaAncoraSkin;
        if (GUI.Button(new Rect(60, 260, 140, 40), "Gioca ancora") && !isLoading) {
            isLoading = true;
            Application.LoadLevel("Game");
        }
    }
    
    public void ResetVariables() {
        goal.Goal = 0;
        autogoal.AutoGoal = 0;
        BallControl.kickBall = 0;
        PlayerCar_Script.foul = 0;
        // Restores the 200-second match length and clears the half indicator; levelGame.Start sets
        // it to 1 again.
        levelGame.timer = 200;
        levelGame.valueTempo = 0;
    }
    
    public void Main() {
    }
}
/// <summary>
/// Saves the final score under the team name, so saving again for the same team overwrites its
/// earlier value, then loads the Classifica scene.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonSalva : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin salvaSkin;
    
    public void OnGUI() {
        GUI.skin = salvaSkin;
        if (GUI.Button(new Rect(280, 260, 140, 40), "Salva")) {
            PlayerPrefs.SetFloat(SelectionTeam.nameTeam, riepilogo.punteggio);
            Application.LoadLevel("Classifica");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Scoring goal collider, the counterpart of autogoal. It counts goals, updates its scoreboard
/// texture and sound, and resets the ball and cars.
/// </summary>
[System.SerializableAttribute()]
public class goal : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject PlayerCar_A;
    
    public UnityEngine.GameObject PlayerCar_B;
    
    public UnityEngine.GameObject PlayerCar_C;
    
    public UnityEngine.GameObject ball;
    
    public UnityEngine.GameObject AI_Car_1;
    
    public UnityEngine.GameObject AI_Car_2;
    
    public UnityEngine.GameObject AI_Car_3;
    
    public UnityEngine.Transform startPositionPlayerCarA;
    
    public UnityEngine.Transform startPositionPlayerCarB;
    
    public UnityEngine.Transform startPositionPlayerCarC;
    
    public UnityEngine.Transform startPositionBall;
    
    public UnityEngine.Transform startPositionAICar_1;
    
    public UnityEngine.Transform startPositionAICar_2;
    
    public UnityEngine.Transform startPositionAICar_3;
    
    /// <summary>
    /// Float goal count, also cast to an index into imgDisplayGoal, so that array needs an entry
    /// for every count reached.
    /// </summary>
    public static float Goal;
    
    private bool goalFlag;
    
    public UnityEngine.GUISkin textSkin;
    
    public UnityEngine.Texture2D imgFischietto;
    
    public UnityEngine.Texture[] imgDisplayGoal;
    
    public UnityEngine.Material sharedMaterial;
    
    public UnityEngine.AudioSource[] audioSource;
    
    static goal() {
        goal.Goal = 0.0F;
    }
    
    public void Start() {
        sharedMaterial.mainTexture = imgDisplayGoal[(int)goal.Goal];
    }
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
        if (collision.gameObject == ball) {
            goal.Goal++;
            goalFlag = true;
            BallControl.Goal = true;
            // The texture index uses the count after the increment, e.g. the first goal shows
            // imgDisplayGoal[1].
            sharedMaterial.mainTexture = imgDisplayGoal[(int)goal.Goal];
            audioSource[0].Play();
            OriginPositionBall();
            OriginPositionPlayerCars();
        }
    }
    
    public void OriginPositionBall() {
        ball.transform.position = startPositionBall.position;
        ball.rigidbody.velocity = Vector3.zero;
    }
    
    public void OriginPositionPlayerCars() {
        PlayerCar_A.transform.position = startPositionPlayerCarA.position;
        PlayerCar_B.transform.position = startPositionPlayerCarB.position;
        PlayerCar_C.transform.position = startPositionPlayerCarC.position;
        AI_Car_1.transform.position = startPositionAICar_1.position;
        AI_Car_2.transform.position = startPositionAICar_2.position;
        AI_Car_3.transform.position = startPositionAICar_3.position;
    }
    
    public void OnGUI() {
        // Latches false once a player car touches the ball after the goal, which hides the "Goal!"
        // banner.
        goalFlag &= BallControl.Goal;
        if (goalFlag) {
            GUI.skin = textSkin;
            GUI.DrawTexture(new Rect(200, 100, 80, 80), imgFischietto);
            GUI.Label(new Rect(200, 180, 80, 30), "Goal!");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Match clock and scoreboard. It counts the static timer down from 200, switches to the second
/// half at 100, whistles at kickoff, half-time and full time, and draws scores and time.
/// </summary>
[System.SerializableAttribute()]
public class levelGame : UnityEngine.MonoBehaviour {
    
    public static float timer;
    
    public static int valueTempo;
    
    private int timeOut;
    
    private bool flagPrimoTempo;
    
    private string nomeAvversario;
    
    public UnityEngine.GUISkin guiSkin;
    
    public UnityEngine.Texture2D inzioTexture;
    
    public UnityEngine.AudioSource audioFischio;
    
    static levelGame() {
        levelGame.timer = 200.0F;
        levelGame.valueTempo = 0;
    }
    
    public void Start() {
        // numRandomTexture picks random in Awake, which runs before any Start in the scene, so the
        // opponent name matches its texture.
        nomeAvversario = "Team " + (numRandomTexture.random + 1);
        levelGame.valueTempo = 1;
        flagPrimoTempo = true;
        audioFischio.Play();
    }
    
    public void Update() {
        // Counts down only while time remains. Example: at 0.01 with deltaTime 0.02 the timer
        // would reach -0.01; it is clamped to 0 and the final whistle plays once.
        if (levelGame.timer > 0) {
            levelGame.timer -= Time.deltaTime;
            if (levelGame.timer <= 0) {
                levelGame.timer = 0;
                audioFischio.Play();
            }
        }
        // The cast truncates for display, so 99.7 shows as 99.
        timeOut = (int)levelGame.timer;
        // flagPrimoTempo makes the half-time switch and whistle happen once, the first frame the
        // timer is at or below 100.
        if (flagPrimoTempo && levelGame.timer <= 100) {
            levelGame.valueTempo = 2;
            flagPrimoTempo = false;
            audioFischio.Play();
        }
    }
    
    public void OnGUI() {
        GUI.skin = guiSkin;
        // Covers the screen with the intro image for the first 3 seconds, while the timer is
        // between 200 and 197.
        if (levelGame.timer > 197) {
            GUI.DrawTexture(new Rect(0, 0, 480, 320), inzioTexture);
        }
        GUI.Label(new Rect(140, 10, 200, 30), SelectionTeam.nameTeam + " " + goal.Goal + " - " + autogoal.AutoGoal + " " + nomeAvversario);
        GUI.Label(new Rect(190, 40, 100, 30), levelGame.valueTempo + "° tempo " + timeOut);
    }
    
    public void Main() {
    }
}
/// <summary>
/// Picks a random opponent texture index on Awake and applies it to the AI material on Start;
/// levelGame builds the opponent name from the same index.
/// </summary>
[System.SerializableAttribute()]
public class numRandomTexture : UnityEngine.MonoBehaviour {
    
    public static int random;
    
    public UnityEngine.Texture[] newTextureAI;
    
    public UnityEngine.Material matAI;
    
    static numRandomTexture() {
        numRandomTexture.random = 0;
    }
    
    public void Awake() {
        // The integer overload excludes its upper bound, so the index ranges over 0 to Length-1.
        numRandomTexture.random = UnityEngine.Random.Range(0, newTextureAI.Length);
    }
    
    public void Start() {
        changeTextures();
    }
    
    public void changeTextures() {
        matAI.mainTexture = newTextureAI[numRandomTexture.random];
    }
    
    public void Main() {
    }
}
/// <summary>
/// Shows this object only while a player car is selected, following PlayerCar_Script.selected every
/// frame.
/// </summary>
[System.SerializableAttribute()]
public class objSelectionTarget : UnityEngine.MonoBehaviour {
    
    public void Start() {
        renderer.enabled = false;
    }
    
    public void Update() {
        renderer.enabled = PlayerCar_Script.selected;
    }
    
    public void Main() {
    }
}
/// <summary>
/// Returns to the Menu scene, with the same single-load guard as buttonIndietro.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonBack : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin indietroSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
        GUI.skin = indietroSkin;
        if (GUI.Button(new Rect(20, 260, 100, 40), "Indietro") && !isLoading) {
            isLoading = true;
            Application.LoadLevel("Menu");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Draws a 0.5-radius wire sphere at this transform as an editor gizmo marking the ball's start
/// point.
/// </summary>
[System.SerializableAttribute()]
public class startPositionBall : UnityEngine.MonoBehaviour {
    
    public void OnDrawGizmos() {
        Gizmos.DrawWireSphere(transform.position, 0.5F);
    }
    
    public void Main() {
    }
}
/// <summary>
/// Menu button that loads the Classifica scene once.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonClassifica : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin classificaSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
        GUI.skin = classificaSkin;
        if (GUI.Button(new Rect(190, 220, 100, 40), "Classifica") && !isLoading) {
            isLoading = true;
            Application.LoadLevel("Classifica");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Menu button that opens team selection.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonGioca : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin giocaSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
        GUI.skin = giocaSkin;
        if (GUI.Button(new Rect(190, 120, 100, 40), "Gioca") && !isLoading) {
            isLoading = true;
            Application.LoadLevel("SelectionTeam");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Menu button that loads the Regole scene.
/// </summary>
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonRegole : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin regoleSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
        GUI.skin = regoleSkin;
        if (GUI.Button(new Rect(190, 170, 100, 40), "Regole") && !isLoading) {
            isLoading = true;
            Application.LoadLevel("Regole");
        }
    }
    
    public void Main() {
    }
}
/// <summary>
/// Shows a "Traversa!" banner after something collides with this object, until the ball next slows
/// down.
/// </summary>
[System.SerializableAttribute()]
public class traversa : UnityEngine.MonoBehaviour {
    
    private bool traversaFlag;
    
    public UnityEngine.GUISkin textSkin;
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
        // Any collision sets the flag, not only a collision with the ball.
        traversaFlag = true;
    }
    
    public void OnGUI() {
        // The banner clears once BallControl.oneKickFlag is true, i.e. once the ball has slowed
        // below 0.5. If that flag is already true at the moment of the hit, the banner is cleared
        // on the next OnGUI call before it can draw.
        traversaFlag &= !BallControl.oneKickFlag;
        if (traversaFlag) {
            GUI.skin = textSkin;
            GUI.Label(new Rect(200, 180, 80, 30), "Traversa!");
        }
    }
    
    public void Main() {
    }
}
