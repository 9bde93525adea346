/*
 * Decides which of two kite objects on the player's model is visible. Start hides the Dude layer
 * from the main camera. Each Update finds the OzModelRefs of the player's character prefab and
 * binds its two kites through Feng once they exist. It then toggles the kites by their animation
 * states.
 */
using UnityEngine;

public class QiQiu : MonoBehaviour {
    public GameObject JiaoSE;

    public GameObject[] Qiqiu;

    private GamePlayer gamePlayer;
    public OzModelRefs ozmodelrefs;
    public OzModelRefs ozmodelrefs1;
    private Camera mainCamera;

    private float i;
	// Use this for initialization
	void Start () {
        gamePlayer = GameObject.Find("Player").GetComponent<GamePlayer>();
        mainCamera = GameObject.Find("/CameraAnim/MainCamera/MainCamera").GetComponent<Camera>();

        // Clears the Dude layer's bit, so the camera skips that layer until Feng sets the bit
        // again.
        mainCamera.cullingMask &= ~(1 << LayerMask.NameToLayer("Dude"));	
	}
	/// <summary>
	/// Stores the same two kites in both refs objects, hides every Qiqiu object and shows the Dude
	/// layer again; a path that is not found stores null.
	/// </summary>
	void Feng(string balloonPath, string balloon1Path)
    {
        ozmodelrefs1.BalloonRef = GameObject.Find(balloonPath);
        ozmodelrefs1.BalloonRef1 = GameObject.Find(balloon1Path);

        ozmodelrefs.BalloonRef = GameObject.Find(balloonPath);
        ozmodelrefs.BalloonRef1 = GameObject.Find(balloon1Path);

        foreach (GameObject item in Qiqiu)
        {
            item.SetActiveRecursively(false);
        }

        mainCamera.cullingMask |= (1 << LayerMask.NameToLayer("Dude"));	
    }
	
	// Update is called once per frame
	void Update () {
        if (JiaoSE ==null )
            JiaoSE = gamePlayer.Yi;

        // The clone name of the spawned model picks one of four prefabs, whose refs sit at that
        // name directly under /Player.
        if (ozmodelrefs==null)
        {

            if (gamePlayer.go.name == "oz_prefabv02(Clone)")
            {
                ozmodelrefs = GameObject.Find("/Player/oz_prefabv02(Clone)").GetComponent<OzModelRefs>();
            }
            if (gamePlayer.go.name == "oz_prefab_magician(Clone)")
            {
                ozmodelrefs = GameObject.Find("/Player/oz_prefab_magician(Clone)").GetComponent<OzModelRefs>();
            }
            if (gamePlayer.go.name == "oz_prefab_tophat(Clone)")
            {
                ozmodelrefs = GameObject.Find("/Player/oz_prefab_tophat(Clone)").GetComponent<OzModelRefs>();
            }
            if (gamePlayer.go.name == "china_girl_prefab(Clone)")
            {
                ozmodelrefs = GameObject.Find("/Player/china_girl_prefab(Clone)").GetComponent<OzModelRefs>();
            }


        }

        // While all four refs are null the kites are unbound, so Feng is retried every frame with
        // the current prefab's kite paths.
        if (ozmodelrefs.BalloonRef == null && ozmodelrefs.BalloonRef1 == null && ozmodelrefs1.BalloonRef==null && ozmodelrefs1.BalloonRef1==null)
        {
            if (gamePlayer.go.name == "oz_prefabv02(Clone)")
            {
                Feng("/Player/oz_prefabv02(Clone)/BalloonPrefab(Clone)/kite01_ez", "/Player/oz_prefabv02(Clone)/BalloonPrefab(Clone)/Kite02_ez");
            }
            else if (gamePlayer.go.name == "oz_prefab_tophat(Clone)")
            {
                Feng("/Player/oz_prefab_tophat(Clone)/BalloonPrefab(Clone)/Kite01_gl", "/Player/oz_prefab_tophat(Clone)/BalloonPrefab(Clone)/Kite02_gl");
            }
            else if (gamePlayer.go.name == "oz_prefab_magician(Clone)")
            {
                Feng("/Player/oz_prefab_magician(Clone)/BalloonPrefab(Clone)/Kite01_nz", "/Player/oz_prefab_magician(Clone)/BalloonPrefab(Clone)/kite02_nz");
            }

            else if (gamePlayer.go.name == "china_girl_prefab(Clone)")
            {
                Feng("/Player/china_girl_prefab(Clone)/BalloonPrefab(Clone)/Kite01_tm", "/Player/china_girl_prefab(Clone)/BalloonPrefab(Clone)/Kite02_tm");
            }
        }

        // When the second kite fails its exit, the first cross-fades into the same clip, so the
        // branch below shows it instead.
        if(ozmodelrefs.BalloonRef1!=null && ozmodelrefs.BalloonRef1.animation.IsPlaying("BalloonExitFail01"))
            ozmodelrefs.BalloonRef.animation.CrossFade("BalloonExitFail01");

        // The first kite's clip sets visibility in priority order: entering hides the second kite,
        // and a failed exit shows only the first. Otherwise the second kite's idle clip shows it
        // and hides the first. If none of these clips is playing, nothing changes.
        if (ozmodelrefs.BalloonRef!=null)
        {
            if (ozmodelrefs.BalloonRef.animation.IsPlaying("EnterBalloon01"))
                ozmodelrefs.BalloonRef1.SetActiveRecursively(false);
            else if (ozmodelrefs.BalloonRef.animation.IsPlaying("BalloonExitFail01"))
            {
                ozmodelrefs.BalloonRef.SetActiveRecursively(true);
                ozmodelrefs.BalloonRef1.SetActiveRecursively(false);
            }
            else if (ozmodelrefs.BalloonRef1.animation.IsPlaying("IdleBalloon01") && !ozmodelrefs.BalloonRef.animation.IsPlaying("EnterBalloon01"))
            {
                ozmodelrefs.BalloonRef1.SetActiveRecursively(true);
                ozmodelrefs.BalloonRef.SetActiveRecursively(false);
            }
        }
	}
}
