using Facebook.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class FBScript : MonoBehaviour {

	//this script goes on FBController

	public static FBScript control; //reference it easily from other scripts

	public GameObject DialogLoggedIn; //store dialog boxes for logged in and out
	public GameObject DialogLoggedOut;
	public GameObject DialogUserName;

    public GameObject LoginPanel;
    public GameObject LoginRewardPanel;

	//Inviting Objects
	public GameObject InviteButton;
	public GameObject LeaderText_01;
	public GameObject LeaderText_02;
	public GameObject InvitableButton; //Invite Panel button



	//Score Updating
	public GameObject ScoreEntryPanel;
	public GameObject ScrollScoreList;
	public Sprite[] leaderArray;

	public Sprite firstPlace;
	public Sprite secondPlace;
	public Sprite thirdPlace;


	public Text ScoresDebug; //This will debug the scores in a window

	public Text UserIDText; //Update Facebook name and user ID
	public Text RankText; //displays users rank
	private Texture2D userAvatar; //friends avatar image
	public int RankInt; //individual rank




	void Awake () {
		FB.Init (SetInit, null); //calls above method once Facebook is finished loading
		control = this;
	}

	void Start() {

		//check whether user is already logged in and refresh app instance
		if(FB.IsLoggedIn) {

			FBLoginRefresh(); //if logged in, execute this method
			Debug.Log("SUCCESS 01: FB is logged in");
		}


        this.LoginPanel.SetActive(false);
		

		if (GameControl.control.dailyAlertLimiter == false) {
			GameControl.control.loginReminderSessionTracker++;

			if (GameControl.control.loginReminderSessionTracker > 3) {
				GameControl.control.loginReminderSessionTracker = 0;
			}
		}



		if (GameControl.control.facebookFirstLogin == false && GameControl.control.loginReminderSessionTracker == 3) {

			GameControl.control.loginReminderSessionTracker = 0; //reset fb login counter
			GameControl.control.dailyAlertLimiter = true; //reset daily Login
			LoginPanel.SetActive (true); //remind player to login		
		}
	}

	public void ClosePanel(){

		this.LoginPanel.SetActive(false);
        this.LoginRewardPanel.SetActive(false);
	}

    void SetInit() 
    {
         //once facebook loads and is initialized, first let Unity know what Facebook is up to
		 
         if (FB.IsLoggedIn)
        	 {
             FBLoginRefresh (); //if logged in, execute this method
             Debug.Log("SUCCESS 01: FB is logged in");
        	 }
        	 else
        	 {
         	 Debug.Log("FB is not logged in");
        	 }

      
        DealWithFBMEnus(FB.IsLoggedIn); //change display when logged in
    }

    void OnHideUnity()
    {
    }


	public void FBLogin(){ //requests the read permissions needed by the game
		var permissions = new List<string>() { "public_profile", "user_friends", "user_games_activity" }; //user stats, friends list, and scores
		FB.LogInWithReadPermissions (permissions, AuthCallback);
	}

	public void FBPublishLogin(){ //requests the publish permission needed to post scores
		var publish_permissions = new List<string>() { "publish_actions" };
		FB.LogInWithPublishPermissions (publish_permissions, AuthPublishCallback);
	}

	void AuthCallback (IResult result){ //once callback has fired, show feedback to user

		if(result.Error !=null){
			Debug.Log(result.Error);
		} else {

			if (FB.IsLoggedIn) { //if user logs in, ask for publish permission next
				FBPublishLogin ();
				Debug.Log ("SUCCESS 02: FB is logged in");

			} else {
				Debug.Log ("FB is not logged in");
			}
		}
	}

	void AuthPublishCallback (IResult result){ //once callback has fired, show feedback to user

		if(result.Error !=null){
			Debug.Log(result.Error);
		} else {
			
			if (FB.IsLoggedIn) { //if user logs in, refresh the player's info
				FBLoginRefresh ();
				Debug.Log ("SUCCESS 02: FB is logged in");
				
			} else {
				Debug.Log ("FB is not logged in");
			}
		}
		DealWithFBMEnus(FB.IsLoggedIn); //change display when logged in
	}


	void DealWithFBMEnus(bool isLoggedIn){
		if (isLoggedIn) {
			DialogLoggedIn.SetActive(true); //toggles seen panel while not seen panel
			DialogLoggedOut.SetActive(false);

		} else {
			DialogLoggedIn.SetActive(false);
			DialogLoggedOut.SetActive(true);
		}
	}


	void FBLoginRefresh(){ //once Facebook has loaded completely, let's see what player's name is and update screen

		Debug.Log ("FB is logged in");

		if (GameControl.control.facebookFirstLogin == false) {
			GameControl.control.facebookFirstLogin = true;
			GameControl.control.Missile_99 = true;
            LoginRewardPanel.SetActive(true);
        }

		FB.Mobile.RefreshCurrentAccessToken();

		AccessToken token = AccessToken.CurrentAccessToken; //current player token
		FB.API("me?fields=id,name,first_name", HttpMethod.GET, DisplayUsername); //Get their username
		StartCoroutine("DelayScore");


	}

	void DisplayUsername(IGraphResult resultName){

		string firstName = resultName.ResultDictionary ["first_name"].ToString (); //just show their first name

		UserIDText.text = "" + firstName; //variable is a string, so you have to add a string to it to convert

	}





	//SHARE SECTION------------------------------------------------------------------------------------------------

	public void ScoreShare(){ //attach to button. 

		FB.ShareLink (new System.Uri ("https://dorroza.example/ninjasurfer_highscore.html"),"Ninja Surfer: New High Score","I just beat my high score! Think you can beat it?",new System.Uri("http://i.imgur.com/MLTZc5Z.png?3"),OnShare);




	}

	public void OnShare(IShareResult resultShare){

		if (resultShare.Cancelled || !String.IsNullOrEmpty (resultShare.Error)) { //Check if the Share process failed for any reason
			Debug.Log("Sharelink Error: "+resultShare.Error);

		} else if (!String.IsNullOrEmpty(resultShare.PostId)) { //the FB app may have made the share
			Debug.Log(resultShare.PostId);

		} else { //the share completed
			Debug.Log("Shaerlink Succeeded");
		}
	}

	//INVITE SECTION----------------------------------------------------------------------------------------------------

	public void InviteUsers(){ //from button. Send link via Facebook via app

		FB.Mobile.AppInvite (new System.Uri ("https://fb.me/YOUR_APP_LINK_ID"),new System.Uri ("http://i.imgur.com/Jq5sp9f.png"),InviteCallback);
	}

	void InviteCallback(IAppInviteResult resultInvite) {

		if (resultInvite.Cancelled || !String.IsNullOrEmpty (resultInvite.Error)) { //If app not installed on their phone, FB will ask to download. If they skip, result shows cencelled
			Debug.Log("Invite Error; "+resultInvite.Error);

		} else { //the share completed
			Debug.Log("Invite Scucceeded");
		}
	}



	//FRIEND SCORE-----------------------------------------------------------------------------------------------------


	//Need to delay score update. Facebook runs through callbacks too quickly in some instances
	IEnumerator DelayScore() {

		yield return new WaitForSeconds(1f);
		SetScore (); //send score straight to Facebook

	}

	public void QueryScore(){ //attach to button, and call after SetScore
		if (FB.IsLoggedIn) { //only connect if Facebook is loaded

			FB.API ("/app/scores?fields=score,user.limit(30)", HttpMethod.GET, ScoresCallback); //call all of the friend's scores		
		} else {
			Debug.Log ("Not Logged In: No Scores to Display");
		}
	}

	//Highlight and arrange Users from Facebook, displaying them on the User Interface
	void ScoresCallback(IResult result){ //callback that breaks down the IResult info and displays it accordingly

		RankInt = 1; // start at first place

		if (result.Error != null) { //a failed query has no data to list
			Debug.Log (result.Error);
			return;
		}

		IDictionary<string,object> resultData = result.ResultDictionary; //format all of the returned data in a dictionary

		List<object> listResult = (List<object>)resultData ["data"]; //stuff in all the data into a list to display one at a time

		foreach (Transform child in ScrollScoreList.transform) { //destroy all children so there are no duplicates

			Destroy (child.gameObject);
		}


		foreach (object scoreEntry in listResult) { //run through the list of data

			var scoreEntryDic = (Dictionary<string,object>)scoreEntry; //cast scoreEntry as a dictionary so you can get the user ID and scores separately

			var userID = (Dictionary<string,object>)scoreEntryDic ["user"]; //Get just the user ID as its own entity

			//INITIALIZE PANEL--------------------------------------------
			GameObject scoreEntryPanel = Instantiate (ScoreEntryPanel); //instantiate prefab replica for each player. Location: to be used when rearranging rankings
			scoreEntryPanel.transform.SetParent (ScrollScoreList.transform, false); //attach to ScrollScoreList along with location value (0 nearest top)

			//Access individual stats in panel
			Transform entryName = scoreEntryPanel.transform.Find ("FriendName"); //access it "gameobject" from entry panel
			Transform entryScore = scoreEntryPanel.transform.Find ("FriendScore");
			Transform entryPicture = scoreEntryPanel.transform.Find ("FriendAvatar");
			Transform entryRank = scoreEntryPanel.transform.Find ("RankNumber");
			Transform inviteButton = scoreEntryPanel.transform.Find ("Invite_Button");

			//Get the text component at its respective gameobject
			Text displayName = entryName.GetComponent<Text>();
			Text displayScore = entryScore.GetComponent<Text>();
			Text displayRank = entryRank.GetComponent<Text>();
			Image displayImage = entryPicture.GetComponent<Image> ();
			Button displayButton = inviteButton.GetComponent<Button> ();

			//UPDATE DISPLAY WITH ACTUAL DATA--------------------------------
			displayName.text = userID["name"].ToString();
			displayScore.text = scoreEntryDic["score"].ToString();
			displayRank.text = "" + RankInt;
			displayButton.enabled = true; //allow invitable button to be pushed

			//RANK AND FRAME-----------------------------------------
			if (RankInt == 1){
				displayImage.sprite = firstPlace;
			}else if (RankInt == 2){
				displayImage.sprite = secondPlace;
			}else if (RankInt == 3){
				displayImage.sprite = thirdPlace;
			}else{
				displayImage.sprite = leaderArray[UnityEngine.Random.Range(0,leaderArray.Length)];
			}

			RankInt += 1; //iterate rank count

		} //end foreach loop
	}

	void InvitableCallback(IResult result){ //callback that breaks down the IResult info and displays it accordingly
		
		RankInt = 1; // start at first place
		
		IDictionary<string,object> resultData = result.ResultDictionary; //format all of the returned data in a dictionary
		
		List<object> listResult = (List<object>)resultData ["data"]; //stuff in all the data into a list to display one at a time
		
		foreach (Transform child in ScrollScoreList.transform) { //destroy all children so there are no duplicates
			
			Destroy (child.gameObject);
		}
		
		
		foreach (object scoreEntry in listResult) { //run through the list of data
			
			var scoreEntryDic = (Dictionary<string,object>)scoreEntry; //cast scoreEntry as a dictionary so you can get the user ID and scores separately
			
			var userID = (Dictionary<string,object>)scoreEntryDic ["user"]; //Get just the user ID as its own entity
			
			//INITIALIZE PANEL--------------------------------------------
			GameObject scoreEntryPanel = Instantiate (ScoreEntryPanel); //instantiate prefab replica for each player. Location: to be used when rearranging rankings
			scoreEntryPanel.transform.SetParent (ScrollScoreList.transform, false); //attach to ScrollScoreList along with location value (0 nearest top)
			
			//Access individual stats in panel
			Transform entryName = scoreEntryPanel.transform.Find ("FriendName"); //access it "gameobject" from entry panel
			Transform entryScore = scoreEntryPanel.transform.Find ("FriendScore");
			Transform entryPicture = scoreEntryPanel.transform.Find ("FriendAvatar");
			Transform entryRank = scoreEntryPanel.transform.Find ("RankNumber");
			Transform inviteButton = scoreEntryPanel.transform.Find ("Invite_Button");
			
			//Get the text component at its respective gameobject
			Text displayName = entryName.GetComponent<Text>();
			Text displayScore = entryScore.GetComponent<Text>();
			Text displayRank = entryRank.GetComponent<Text>();
			Image displayImage = entryPicture.GetComponent<Image> ();
			Button displayButton = inviteButton.GetComponent<Button> ();

			//UPDATE DISPLAY WITH ACTUAL DATA--------------------------------
			displayName.text = userID["name"].ToString();
			displayScore.text = string.Empty;
			displayRank.text = "" + RankInt;
			displayButton.enabled = true;
			
			//RANK AND FRAME-----------------------------------------
			if (RankInt == 1){
				displayImage.sprite = firstPlace;
			}else if (RankInt == 2){
				displayImage.sprite = secondPlace;
			}else if (RankInt == 3){
				displayImage.sprite = thirdPlace;
			}else{
				displayImage.sprite = leaderArray[UnityEngine.Random.Range(0,leaderArray.Length)];
			}
			
			RankInt += 1; //iterate rank count
			} //end foreach loop

	}

	IEnumerator SetProfilePic(String url)
	{
		WWW www = new WWW(url);
		yield return www;
		userAvatar = www.texture;
	}


	//SET SCORE------------------------------------

	public void SetScore()
	{

		var dic = new Dictionary<string,string>();
		dic ["score"] = Mathf.Round(GameControl.control.HighScore).ToString();


		FB.API("/me/scores", HttpMethod.POST, delegate(IGraphResult resultScore)
			{
				Debug.Log("Score Submit Result " + resultScore.RawResult);
				QueryScore (); //list the scores once the post is done
			}
		,dic);

	}




}
