/*
 * Drives the opening screen by switching panels on and off. Start shows the username and password
 * fields. The login button swaps in a greeting built from the typed name, the register button
 * reveals the registration panel, and the order button loads the "Website" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    public GameObject userField;
    public Text userInput;
    public GameObject passwordField;
    public GameObject accountReg;
    public GameObject login;
    public Text userName;
    // Start is called before the first frame update
    void Start()
    {
        login.SetActive(false);
        userField.SetActive(true);
        passwordField.SetActive(true);
        accountReg.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void orderPress()
    {
        SceneManager.LoadScene("Website");
    }

    public void loginPress()
    {
        userField.SetActive(false);
        passwordField.SetActive(true);
        login.SetActive(true);
        // The name is read from userInput only at the moment of the press, so later edits to the
        // field are not reflected in the greeting.
        userName.text = "Welcome, " + userInput.text;
    }

    public void registerPress()
    {
        accountReg.SetActive(true);
    }
}
