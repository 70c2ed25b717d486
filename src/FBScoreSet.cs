using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;

public class FBScoreSet : MonoBehaviour {

	//this method is called when the application first loads
    //It calls the FB init method
    public static FBScoreSet controller;

 
    void Awake()
    {

        controller = this;

        FB.Init(SetInit);

    } //close awake method

    void Start()
    {

    } //close the start

    static FacebookDelegate<IGraphResult> uploadImage;
    //this is what gets called after the init method. IF FB is logged in, FB refreshes the access token. then checks for user authentication.
    //!IsLoggedIn is if it's not logged in.

    void SetInit()
    {

        if (FB.IsLoggedIn)
        {
            Debug.Log("SUCCESS 01: FB is logged in");
            //debug to the log window
            Debug.Log("FB is logged in");

            //this refreshes the authentication token as a best practice.
            FB.Mobile.RefreshCurrentAccessToken();

            //this is standard FB code to ensure authorized user access and is basically a preloaded method
            AccessToken at = AccessToken.CurrentAccessToken;

            SetScore();


        }
        else
        {
            //this logs that the user isn't logged in
            Debug.Log("FB is not logged in");
        }
    }

    //This method actually sets the score, called in SetInit
    public void SetScore ()
    {
       
        //call a dictionary of the score data
        Dictionary<string, string> data = new Dictionary<string, string>();

        //round the score from HighScore to a whole number and convert it to a string (to submit to FB via JSON)
        data["score"] = Mathf.Round(GameControl.control.HighScore).ToString();

        //This is some kind of API method to write to the "/me/scores" and update local scores HTTP POST method. I found it in the FB docs.
        FB.API("/me/scores", HttpMethod.POST, delegate (IGraphResult resultScore)

        {

           
                //this is a json result that the user set thier score.
                Debug.Log("Score Submit Result " + resultScore.RawResult);

            

        }

        , data);
    }//Close SetScore
}//close FBScoreSet class
