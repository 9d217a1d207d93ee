using UnityEngine;

public class privacy : MonoBehaviour
{
    public GameObject priv_Policy;
    // Start is called before the first frame update
    void Start()
    {
       // Missing key defaults to 1, so first launch shows the panel; any other stored value hides
       // it.
       if(PlayerPrefs.GetInt("Policy",1) == 1)
        {
            priv_Policy.SetActive(true);
        }
       else
        {
            priv_Policy.SetActive(false);
        }

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void link()
    {
        Application.OpenURL("http://studio-games.example/privacy-policy/");
    }

    public void Agree()
    {
        // Only stores the choice; Start reads it on the next launch, so this does not hide the
        // panel now.
        PlayerPrefs.SetInt("Policy",2);
    }

    public void Exit()
    {
        Application.Quit();
    }
}
