using UnityEngine;
using System;
using Boo.Lang;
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
    }
    
    public void Main() {
    }
}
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
    }
    
    public void Main() {
    }
}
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
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class BallControl : UnityEngine.MonoBehaviour {
    
    public static bool Goal;
    
    public static float kickBall;
    
    public static bool oneKickFlag;
    
    static BallControl() {
        BallControl.Goal = false;
        BallControl.kickBall = 0.0F;
        BallControl.oneKickFlag = true;
    }
    
    public void Start() {
    }
    
    public void Update() {
    }
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class NoRenderer : UnityEngine.MonoBehaviour {
    
    public NoRenderer() {
    }
    
    public void Start() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class PlayerCar_Script : UnityEngine.MonoBehaviour {
    
    private float forceVelocity;
    
    private bool foulFlag;
    
    private UnityEngine.iPhoneTouch touch;
    
    public static bool selected;
    
    public static UnityEngine.Ray ray;
    
    public static int foul;
    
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
    
    public void Start() {
    }
    
    public void Update() {
    }
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
    }
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonContinua : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin continuaSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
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
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class SelectionTeam : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin selectionSkin;
    
    public UnityEngine.Texture[] CarTextures;
    
    public static string nameTeam;
    
    public static int indexTexture;
    
    static SelectionTeam() {
        SelectionTeam.nameTeam = "Team 1";
        SelectionTeam.indexTexture = 0;
    }
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonIndietro : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin indietroSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonInizia : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin iniziaSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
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
    }
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
    }
    
    public void OriginPositionBall() {
    }
    
    public void OriginPositionPlayerCars() {
    }
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class changePlayerTextures : UnityEngine.MonoBehaviour {
    
    public UnityEngine.Texture[] newTexture;
    
    public UnityEngine.Material mat;
    
    public void Start() {
    }
    
    public void changeTextures() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class displayBar : UnityEngine.MonoBehaviour {
    
    public static float finalScore;
    
    static displayBar() {
        displayBar.finalScore = 0.0F;
    }
    
    public void Update() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class displayTargetMouse : UnityEngine.MonoBehaviour {
    
    public void Start() {
    }
    
    public void Update() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonGiocaAncora : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin giocaAncoraSkin;
    
    private bool isLoading;
    
    public void Start() {
    }
    
    public void OnGUI() {
    }
    
    public void ResetVariables() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonSalva : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin salvaSkin;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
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
    }
    
    public void OnCollisionEnter(UnityEngine.Collision collision) {
    }
    
    public void OriginPositionBall() {
    }
    
    public void OriginPositionPlayerCars() {
    }
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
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
    }
    
    public void Update() {
    }
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class numRandomTexture : UnityEngine.MonoBehaviour {
    
    public static int random;
    
    public UnityEngine.Texture[] newTextureAI;
    
    public UnityEngine.Material matAI;
    
    static numRandomTexture() {
        numRandomTexture.random = 0;
    }
    
    public void Awake() {
    }
    
    public void Start() {
    }
    
    public void changeTextures() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class objSelectionTarget : UnityEngine.MonoBehaviour {
    
    public void Start() {
    }
    
    public void Update() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonBack : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin indietroSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class startPositionBall : UnityEngine.MonoBehaviour {
    
    public void OnDrawGizmos() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonClassifica : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin classificaSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonGioca : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin giocaSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
[UnityEngine.ExecuteInEditMode()]
public class buttonRegole : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GUISkin regoleSkin;
    
    private bool isLoading;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
[System.SerializableAttribute()]
public class traversa : UnityEngine.MonoBehaviour {
    
    private bool traversaFlag;
    
    public UnityEngine.GUISkin textSkin;
    
    public void OnGUI() {
    }
    
    public void Main() {
    }
}
