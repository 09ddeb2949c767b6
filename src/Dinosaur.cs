using UnityEngine;
using System.Collections;

public class Dinosaur : MonoBehaviour
{
    public Dinosaur(System.UIntPtr ptr) : base(ptr) { }
    public float health = 100f;
    private float moveSpeed = 1f;
    private GameObject fpc;
    
    //To Detect situation whether dinosaur is injured so as to run shot animation for the respective dinosaur
    public bool isDead;
    public bool isInjured;

    void Start()
    {
        fpc = GameObject.Find("Player");
        transform.LookAt(fpc.transform);
        GetComponent<Animation>().Play();
    }

    void Update()
    {
        // The pause flag in PlayerPrefs drives the time scale, so every dinosaur applies it each
        // frame.
        if (Time.timeScale == 0 && PlayerPrefs.GetInt("isGamePausedNow") == 0) //Resuming the game when it is no longer flagged as paused
        { 
            Time.timeScale = 1; 
        }

        if (PlayerPrefs.GetInt("isGamePausedNow") == 1)
        {
            Time.timeScale = 0;
        }

       float distance = Vector3.Distance(this.gameObject.transform.position, fpc.transform.position);

        //Detecting collision of dinosaur with our user
        if ( distance < 3 )
        {                 
            this.gameObject.GetComponent<Animation>().Stop();
            GameObject.Find("DetectiveGameObject").GetComponent<Muzzle>().userCollidedWithDino = true;
        }

        if (isDead == false) //Dinosaur is alive
        {
            transform.LookAt(fpc.transform);

            //To allow dinosaur to appear on sphere when its mid way moving towards user
            transform.position = Vector3.MoveTowards(transform.position, fpc.transform.position, moveSpeed * Time.deltaTime);
            // Height is pinned at 10 after each step, so movement toward the player stays
            // horizontal.
            transform.position = new Vector3(transform.position.x, 10, transform.position.z);


                   
            //If dinosaur is injured.
            if (isInjured)
            {
                // Damage is taken once per shot flag; clearing isInjured below stops it repeating
                // every frame.
                float healthLossPerShot = GameObject.Find("DetectiveGameObject").GetComponent<Muzzle>().healthLossPerShot;
                health = health - healthLossPerShot;
          
                GetComponent<Animation>().CrossFade("Injured");
                // Walk is queued after Injured so the dinosaur resumes walking once the hit
                // animation ends.
                GetComponent<Animation>().CrossFadeQueued("Walk");
                isInjured = false;
            }

            // When dinosaur's health drops below 5, it runs DEAD animation.
            if (health < 5)
            {
                GameObject.Find("DetectiveGameObject").GetComponent<Muzzle>().dinosKilled++;
                GameObject.Find("DetectiveGameObject").GetComponent<Muzzle>().current.text = "CURRENT: "+GameObject.Find("DetectiveGameObject").GetComponent<Muzzle>().dinosKilled;

                GetComponent<Animation>().CrossFade("Dead");
                isDead = true;
                StartCoroutine(wait());
            }
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Marking dead stops further movement and damage after touching the player.
            isDead = true;
            this.gameObject.GetComponent<Animation>().Stop();
            GameObject.Find("DetectiveGameObject").GetComponent<Muzzle>().userCollidedWithDino = true;
        }
    }

    //To Destroy the dinosaur (after its dead), in 3 seconds.
    IEnumerator wait()
    {
        yield return new WaitForSeconds(3);
        Destroy(gameObject);
    }
}
