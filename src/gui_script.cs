/*
 * Runs a touch menu of seven numbered entries, each with a button, a caption, an article, a pair
 * of location-view objects and a streamed audio track, and does so only by switching renderer
 * visibility on existing scene objects. Start hides the captions, articles, location-view objects
 * and the play and location buttons, and begins downloading the seven mp3 URLs. Update tests each
 * new touch's raycast hit to select an entry (cN_enable), open its article (cN_article_on then
 * article_backdrop_on), queue its track, or switch to its location view (cNs_enable). The visible
 * flags are the shared state: which of c1 to c7 is visible decides which article the central
 * collider opens, and the play and location buttons act only while shown. active_article carries
 * the chosen number between taps and picks both the download that is played and the location view
 * that opens.
 */
using UnityEngine;
using System.Collections; [System.Serializable]
public class gui_script : MonoBehaviour
{
	/// <summary>
	/// Seven objects whose renderer visibility holds the selection: cN_enable shows exactly one,
	/// article_backdrop_on and every cNs_enable hide all seven, and a tap on chakra_collide opens
	/// article N only while cN is visible.
	/// </summary>
	public GameObject c1;
	public GameObject c2;
	public GameObject c3;
	public GameObject c4;
	public GameObject c5;
	public GameObject c6;
	public GameObject c7;
	/// <summary>
	/// One collider shared by all seven entries; Update picks the article it opens from whichever
	/// of c1 to c7 is visible, so with none visible a tap on it does nothing.
	/// </summary>
	public GameObject chakra_collide;
	/// <summary>
	/// Tap targets compared by identity against the raycast hit; each calls its cN_enable, closes
	/// any open article and stores its number in active_article. This class never hides them, so
	/// they respond in every view.
	/// </summary>
	public GameObject c1_button;
	public GameObject c2_button;
	public GameObject c3_button;
	public GameObject c4_button;
	public GameObject c5_button;
	public GameObject c6_button;
	public GameObject c7_button;
	/// <summary>
	/// Per-entry captions; both cN_enable and cNs_enable show caption N and hide the other six, so
	/// the caption stays when moving from the selected view to the location view.
	/// </summary>
	public GameObject c1_text;
	public GameObject c2_text;
	public GameObject c3_text;
	public GameObject c4_text;
	public GameObject c5_text;
	public GameObject c6_text;
	public GameObject c7_text;
	/// <summary>
	/// Shown only by Start and hidden by every cN_enable and cNs_enable, so it stays visible only
	/// until the first entry is chosen.
	/// </summary>
	public GameObject text_tcs;
	public Camera cam;
	/// <summary>
	/// Shared backdrop behind whichever article is open; shown by article_backdrop_on and hidden by
	/// Start and articles_off.
	/// </summary>
	public GameObject article_backdrop;
	/// <summary>
	/// Article bodies; cN_article_on shows one, and only Start and articles_off hide them, which is
	/// why button taps and location taps both call articles_off.
	/// </summary>
	public GameObject c1_article;
	public GameObject c2_article;
	public GameObject c3_article;
	public GameObject c4_article;
	public GameObject c5_article;
	public GameObject c6_article;
	public GameObject c7_article;
	/// <summary>
	/// Location-view objects, shown one at a time by cNs_enable; Start and every cN_enable hide all
	/// seven.
	/// </summary>
	public GameObject c1s;
	public GameObject c2s;
	public GameObject c3s;
	public GameObject c4s;
	public GameObject c5s;
	public GameObject c6s;
	public GameObject c7s;
	/// <summary>
	/// Shown together with the matching cNs by cNs_enable, and hidden in the same places as them.
	/// </summary>
	public GameObject t1s;
	public GameObject t2s;
	public GameObject t3s;
	public GameObject t4s;
	public GameObject t5s;
	public GameObject t6s;
	public GameObject t7s;
	/// <summary>
	/// Only its Y is written here, by articles_off and each cN_article_on, always to the same 1.029
	/// while x and z are kept.
	/// </summary>
	public Transform scroll_lock;
	/// <summary>
	/// This class only ever hides it, in articles_off.
	/// </summary>
	public GameObject meditator;
	/// <summary>
	/// Shown by every cNs_enable and hidden by Start and every cN_enable, so it is visible only in
	/// the location view.
	/// </summary>
	public GameObject location_meditator;
	/// <summary>
	/// Shown by each cN_article_on and hidden by Start and articles_off; Update ignores play taps
	/// while it is hidden.
	/// </summary>
	public GameObject play_button;
	public GameObject location_button;
	/// <summary>
	/// Entry number from 1 to 7, set by button taps and by cN_article_on. It starts at 0 unless the
	/// inspector sets it, and with 0 the play and location checks match no case and do nothing.
	/// </summary>
	public int active_article;
	/// <summary>
	/// URLs passed to the WWW constructors in Start; track N is the one played when active_article
	/// is N.
	/// </summary>
	public string mp3_stream_1;
	public string mp3_stream_2;
	public string mp3_stream_3;
	public string mp3_stream_4;
	public string mp3_stream_5;
	public string mp3_stream_6;
	public string mp3_stream_7;
	/// <summary>
	/// Pending play request: set by a play tap, cleared when Update starts the clip, and cleared by
	/// article_backdrop_on.
	/// </summary>
	public bool play_bool;
	/// <summary>
	/// Created once in Start and never recreated; a play tap reads the audioClip of the download
	/// matching active_article.
	/// </summary>
	public WWW www1;
	public WWW www2;
	public WWW www3;
	public WWW www4;
	public WWW www5;
	public WWW www6;
	public WWW www7;
	public bool exit_bool = true;
	
	/// <summary>
	/// Puts the scene into its opening state before the first Update, leaving text_tcs as the only
	/// shown overlay; c1 to c7 keep whatever visibility the scene gave them.
	/// </summary>
	public virtual void  Start (){
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = true;
		
		article_backdrop.renderer.enabled =  false;
		c1_article.renderer.enabled = false;
		c2_article.renderer.enabled = false;
		c3_article.renderer.enabled = false;
		c4_article.renderer.enabled = false;
		c5_article.renderer.enabled = false;
		c6_article.renderer.enabled = false;
		c7_article.renderer.enabled = false;
		play_button.renderer.enabled = false;
		location_button.renderer.enabled = false;
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;

		
		
	
		 // A WWW starts fetching when it is constructed, so all seven tracks begin loading at
		 // launch rather than when first requested.
		 www1 =  new WWW (mp3_stream_1);
		 www2 =  new WWW (mp3_stream_2); 
		 www3 =  new WWW (mp3_stream_3);
		 www4 =  new WWW (mp3_stream_4);
		 www5 =  new WWW (mp3_stream_5);
		 www6 =  new WWW (mp3_stream_6);
		 www7 =  new WWW (mp3_stream_7);
		location_meditator.renderer.enabled = false;
	}
	
	/// <summary>
	/// Runs once per frame: first the Android back key, then the deferred playback check, then each
	/// touch against four groups of targets. Only TouchPhase.Began acts, so a finger held on a
	/// target fires once, not every frame.
	/// </summary>
	public virtual void  Update (){
		// On Android the back key arrives as KeyCode.Escape; while it is held the app quits and
		// the rest of the frame, touches included, is skipped.
		if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
			Application.Quit();
		}
		
		else 
		
		{
		
		// play_bool is tested first, so audio.clip is read only after a play tap has assigned one.
		// The clip must also report isReadyToPlay, so a tap made while its download is running
		// waits here, checked again each frame, until it can start.
		if ((play_bool == true && !audio.isPlaying && audio.clip.isReadyToPlay))
		{
			// Cleared before Play so the clip starts once; left set, the check above would start
			// it again after it finished.
			play_bool = false;
			audio.Play();
		}
		
		// Each active touch is handled separately, so two fingers in one frame can trigger two
		// actions.
		foreach (Touch t in Input.touches) {
		Ray ray1;
		// The ray goes from Camera.main, the camera tagged MainCamera, through the touch's screen
		// position.
		ray1 = Camera.main.ScreenPointToRay(t.position);
		RaycastHit hit1;
		
		// Each of the four blocks casts the same ray again up to 1000 units; only renderers are
		// toggled, not colliders, so all four get the same hit and the touch acts in the block
		// whose target it struck.
		if (Physics.Raycast(ray1, out hit1, 1000)) {
			
			 // Example: a tap on c3_button shows c3, caption 3 and the location button, closes any
			 // article and sets active_article to 3; the next tap on chakra_collide then opens
			 // article 3.
			 if(hit1.collider.gameObject == c1_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:
							c1_enable();
							// Runs after cN_enable so a previously open article and its play
							// button are hidden, and the old entry's track can no longer be
							// requested.
							articles_off();
							active_article = 1;
							exit_bool = false;
						break;
				    }
			}
			if(hit1.collider.gameObject == c2_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:
							c2_enable();
							articles_off();
							active_article = 2;
							exit_bool = false;
						break;
				    }
			}
			if(hit1.collider.gameObject == c3_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:
							c3_enable();
							articles_off();
							active_article = 3;
							exit_bool = false;
						break;
				    }
			}
			if(hit1.collider.gameObject == c4_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:
							c4_enable();
							articles_off();
							active_article = 4;
							exit_bool = false;
						break;
				    }
			}
			if(hit1.collider.gameObject == c5_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:
							c5_enable();
							articles_off();
							active_article = 5;
							exit_bool = false;
						break;
				    }
			}
			if(hit1.collider.gameObject == c6_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:
							c6_enable();
							articles_off();
							active_article = 6;
							exit_bool = false;
						break;
				    }
			}
			if(hit1.collider.gameObject == c7_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:
							c7_enable();
							articles_off();
							active_article = 7;
							exit_bool = false;
						break;
				    }
			}
		}
		
		if (Physics.Raycast(ray1, out hit1, 1000)) {
			// The seven checks run in order 1 to 7 and article_backdrop_on hides all of c1 to c7,
			// so once one matches, the later checks see every cN hidden and only one article
			// opens. Example: with c2 visible, check 1 fails, check 2 opens article 2 and hides
			// c2, and checks 3 to 7 fail.
			if(hit1.collider.gameObject == chakra_collide.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
						if (c1.renderer.enabled == true)
						{c1_article_on(); article_backdrop_on();}
				    	break;
				    }
			}
			if(hit1.collider.gameObject == chakra_collide.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
						if (c2.renderer.enabled == true)
						{c2_article_on(); article_backdrop_on();}
				    	break;
				    }
			}
			// Same test as the two blocks above with the visibility check moved into the
			// condition; the behaviour is identical.
			if(hit1.collider.gameObject == chakra_collide.gameObject && c3.renderer.enabled == true) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
						c3_article_on(); article_backdrop_on();
				    	break;
				    }
			}
			if(hit1.collider.gameObject == chakra_collide.gameObject && c4.renderer.enabled == true) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
						c4_article_on(); article_backdrop_on();
				    	break;
				    }
			}
			if(hit1.collider.gameObject == chakra_collide.gameObject && c5.renderer.enabled == true) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
						c5_article_on(); article_backdrop_on();
				    	break;
				    }
			}
			if(hit1.collider.gameObject == chakra_collide.gameObject && c6.renderer.enabled == true) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
						c6_article_on(); article_backdrop_on();
				    	break;
				    }
			}
			if(hit1.collider.gameObject == chakra_collide.gameObject && c7.renderer.enabled == true) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
						c7_article_on(); article_backdrop_on();
				    	break;
				    }
			}
		
		}
		
		if (Physics.Raycast(ray1, out hit1, 1000)) {
			// Turning a renderer off does not remove its collider, so the play button is hit even
			// while hidden; the renderer flag tested below limits playback to an open article.
			if(hit1.collider.gameObject == play_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
							// The active entry picks the download: with active_article 4 only the
							// fourth check matches and www4's clip is assigned. Playback does not
							// start here; the check at the top of Update starts it on the next
							// frame at the earliest.
							if (play_button.renderer.enabled == true && active_article == 1)
							{play_bool = true; audio.clip = www1.audioClip;}
							
							if (play_button.renderer.enabled == true && active_article == 2)
							{play_bool = true; audio.clip = www2.audioClip;}
							
							if (play_button.renderer.enabled == true && active_article == 3)
							{play_bool = true; audio.clip = www3.audioClip;}
							
							if (play_button.renderer.enabled == true && active_article == 4)
							{play_bool = true; audio.clip = www4.audioClip;}
							
							if (play_button.renderer.enabled == true && active_article == 5)
							{play_bool = true; audio.clip = www5.audioClip;}
							
							if (play_button.renderer.enabled == true && active_article == 6)
							{play_bool = true; audio.clip = www6.audioClip;}
							
							if (play_button.renderer.enabled == true && active_article == 7)
							{play_bool = true; audio.clip = www7.audioClip;}
							
				    	break;
				    }
			}
		}
		
		if (Physics.Raycast(ray1, out hit1, 1000)) {
			// As with play, the hidden location button can still be hit, so its visible state
			// gates the tap. Only cN_enable shows it, and cNs_enable hides it again.
			if(hit1.collider.gameObject == location_button.gameObject) 
			{    
				switch(t.phase) {
					case TouchPhase.Began:		
							// Each match calls cNs_enable, which hides the location button, so the
							// later checks fail on their first term; assigning active_article
							// again leaves its value unchanged.
							if (location_button.renderer.enabled == true && active_article == 1)
							{c1s_enable(); articles_off(); active_article = 1;}
							
							if (location_button.renderer.enabled == true && active_article == 2)
							{c2s_enable(); articles_off(); active_article = 2;}
							
							if (location_button.renderer.enabled == true && active_article == 3)
							{c3s_enable(); articles_off(); active_article = 3;}
							
							if (location_button.renderer.enabled == true && active_article == 4)
							{c4s_enable(); articles_off(); active_article = 4;}
							
							if (location_button.renderer.enabled == true && active_article == 5)
							{c5s_enable(); articles_off(); active_article = 5;}
							
							if (location_button.renderer.enabled == true && active_article == 6)
							{c6s_enable(); articles_off(); active_article = 6;}
							
							if (location_button.renderer.enabled == true && active_article == 7)
							{c7s_enable(); articles_off(); active_article = 7;}
							
				    	break;
				    }
			}
		}
		}
		}
	}
	/// <summary>
	/// Switches to entry 1's selected view: c1 and caption 1 shown, the other six of each hidden,
	/// every location-view object hidden, and the location button shown so the location view can be
	/// reached. c2_enable to c7_enable repeat this with their own number.
	/// </summary>
	public virtual void  c1_enable (){
		c1.renderer.enabled = true;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = true;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		// text_tcs is hidden by every entry switch and shown again only by Start.
		text_tcs.renderer.enabled = false;
		
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
		
		location_button.renderer.enabled = true;
		// location_meditator is shown only in the location view, so choosing an entry hides it.
		location_meditator.renderer.enabled = false;
	}
	/// <summary>
	/// Same as c1_enable with entry 2 shown.
	/// </summary>
	public virtual void  c2_enable (){
		c1.renderer.enabled = false;
		c2.renderer.enabled = true;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = true;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
		
		location_button.renderer.enabled = true;
		location_meditator.renderer.enabled = false;
	}
	public virtual void  c3_enable (){
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = true;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = true;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
		
		location_button.renderer.enabled = true;
		location_meditator.renderer.enabled = false;
	}
	public virtual void  c4_enable (){
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = true;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = true;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
		
		location_button.renderer.enabled = true;
		location_meditator.renderer.enabled = false;
	}
	public virtual void  c5_enable (){
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = true;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = true;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
		
		location_button.renderer.enabled = true;
		location_meditator.renderer.enabled = false;
	}
	public virtual void  c6_enable (){
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = true;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = true;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
		
		location_button.renderer.enabled = true;
		location_meditator.renderer.enabled = false;
	}
	public virtual void  c7_enable (){
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = true;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = true;
		text_tcs.renderer.enabled = false;
		
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
		
		location_button.renderer.enabled = true;
		location_meditator.renderer.enabled = false;
	
	}
	/// <summary>
	/// Switches to entry 1's location view: c1s and t1s shown, all of c1 to c7 hidden so
	/// chakra_collide taps do nothing, caption 1 kept, and location_meditator shown in place of the
	/// location button. Update calls articles_off right after, which also closes any open article.
	/// </summary>
	public virtual void  c1s_enable (){
		c1s.renderer.enabled = true;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = true;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		location_button.renderer.enabled = false;
		location_meditator.renderer.enabled = true;
		t1s.renderer.enabled = true;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
	
	}
	
	/// <summary>
	/// Same pattern as c1s_enable for entry 2.
	/// </summary>
	public virtual void  c2s_enable (){
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = true;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = true;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;

		location_button.renderer.enabled = false;
		location_meditator.renderer.enabled = true;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = true;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
	}
	
	public virtual void  c3s_enable (){
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = true;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = true;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		location_button.renderer.enabled = false;
		location_meditator.renderer.enabled = true;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = true;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
	}
	
	public virtual void  c4s_enable (){
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = true;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = true;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		location_button.renderer.enabled = false;
		location_meditator.renderer.enabled = true;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = true;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
	}
	
	public virtual void  c5s_enable (){
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = true;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = false;
		
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = true;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		location_button.renderer.enabled = false;
		location_meditator.renderer.enabled = true;
		
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = true;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = false;
	}
	
	public virtual void  c6s_enable (){
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = true;
		c7s.renderer.enabled = false;
		
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = true;
		c7_text.renderer.enabled = false;
		text_tcs.renderer.enabled = false;
		
		location_button.renderer.enabled = false;
		location_meditator.renderer.enabled = true;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = true;
		t7s.renderer.enabled = false;
	}
	
	/// <summary>
	/// Entry 7's location view, built like c1s_enable. Because every cNs_enable hides c1 to c7, a
	/// tap on a cN_button is the only way back to a state where an article can open.
	/// </summary>
	public virtual void  c7s_enable (){
		c1s.renderer.enabled = false;
		c2s.renderer.enabled = false;
		c3s.renderer.enabled = false;
		c4s.renderer.enabled = false;
		c5s.renderer.enabled = false;
		c6s.renderer.enabled = false;
		c7s.renderer.enabled = true;
		
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		c1_text.renderer.enabled = false;
		c2_text.renderer.enabled = false;
		c3_text.renderer.enabled = false;
		c4_text.renderer.enabled = false;
		c5_text.renderer.enabled = false;
		c6_text.renderer.enabled = false;
		c7_text.renderer.enabled = true;
		text_tcs.renderer.enabled = false;
		
		location_button.renderer.enabled = false;
		location_meditator.renderer.enabled = true;
		t1s.renderer.enabled = false;
		t2s.renderer.enabled = false;
		t3s.renderer.enabled = false;
		t4s.renderer.enabled = false;
		t5s.renderer.enabled = false;
		t6s.renderer.enabled = false;
		t7s.renderer.enabled = true;
	
	}
	
	/// <summary>
	/// Hiding c1 to c7 stops the figure from reopening an article until a centre is chosen again.
	/// Stopping audio silences any track already playing when an article opens, and clearing
	/// play_bool drops a play tap still waiting for its download. The cN_article_on
	/// method must run first, while its cN is still visible, because the caller tests that flag.
	/// </summary>
	public virtual void  article_backdrop_on (){
		article_backdrop.renderer.enabled = true;
		c1.renderer.enabled = false;
		c2.renderer.enabled = false;
		c3.renderer.enabled = false;
		c4.renderer.enabled = false;
		c5.renderer.enabled = false;
		c6.renderer.enabled = false;
		c7.renderer.enabled = false;
		
		play_bool = false;
		audio.Stop();
	}
	
	/// <summary>
	/// Closes the article view: backdrop, all seven articles and the play button hidden, and
	/// scroll_lock put back to its fixed Y. It leaves c1 to c7, the captions and the location
	/// button alone, so the view the caller just set up stays, and it does not stop a playing
	/// track; only article_backdrop_on stops audio.
	/// </summary>
	public virtual void  articles_off(){
		article_backdrop.renderer.enabled =  false;
		c1_article.renderer.enabled = false;
		c2_article.renderer.enabled = false;
		c3_article.renderer.enabled = false;
		c4_article.renderer.enabled = false;
		c5_article.renderer.enabled = false;
		c6_article.renderer.enabled = false;
		c7_article.renderer.enabled = false;
		// Same 1.029 as in every cN_article_on, so scroll_lock sits at that Y both when an article
		// opens and after it closes.
		float wanted_pos_Y = 1.029f ;
		scroll_lock.transform.position = new Vector3(scroll_lock.transform.position.x, wanted_pos_Y,
                                          scroll_lock.transform.position.z);
		meditator.renderer.enabled = false;
		play_button.renderer.enabled = false;
	}
	
	/// <summary>
	/// Opens article 1 over the current view and shows the play button; the backdrop and the hiding
	/// of c1 to c7 come from article_backdrop_on, which Update calls straight after. Setting
	/// active_article here also covers a c1 left visible by the scene, where no button tap has
	/// stored a number yet.
	/// </summary>
	public virtual void  c1_article_on (){
		c1_article.renderer.enabled = true;
		float wanted_pos_Y = 1.029f ;
		scroll_lock.transform.position = new Vector3(scroll_lock.transform.position.x, wanted_pos_Y,
                                          scroll_lock.transform.position.z);
		play_button.renderer.enabled = true;
		active_article = 1;
	}
	
	/// <summary>
	/// Same as c1_article_on for entry 2; these seven methods differ only in which article they
	/// show and the number they store.
	/// </summary>
	public virtual void  c2_article_on (){
		c2_article.renderer.enabled = true;
		float wanted_pos_Y = 1.029f ;
		scroll_lock.transform.position = new Vector3(scroll_lock.transform.position.x, wanted_pos_Y,
                                          scroll_lock.transform.position.z);
        play_button.renderer.enabled = true;
        active_article = 2;
	}
	
	public virtual void  c3_article_on (){
		c3_article.renderer.enabled = true;
		float wanted_pos_Y = 1.029f ;
		scroll_lock.transform.position = new Vector3(scroll_lock.transform.position.x, wanted_pos_Y,
                                          scroll_lock.transform.position.z);
        play_button.renderer.enabled = true;
        active_article = 3;
	}
	
	public virtual void  c4_article_on (){
		c4_article.renderer.enabled = true;
		float wanted_pos_Y = 1.029f ;
		scroll_lock.transform.position = new Vector3(scroll_lock.transform.position.x, wanted_pos_Y,
                                          scroll_lock.transform.position.z);
		play_button.renderer.enabled = true;
        active_article = 4;
	}
	
	public virtual void  c5_article_on (){
		c5_article.renderer.enabled = true;
		float wanted_pos_Y = 1.029f ;
		scroll_lock.transform.position = new Vector3(scroll_lock.transform.position.x, wanted_pos_Y,
                                          scroll_lock.transform.position.z);
		play_button.renderer.enabled = true;
        active_article = 5;
	}
	
	public virtual void  c6_article_on (){
		c6_article.renderer.enabled = true;
		float wanted_pos_Y = 1.029f ;
		scroll_lock.transform.position = new Vector3(scroll_lock.transform.position.x, wanted_pos_Y,
                                          scroll_lock.transform.position.z);
		play_button.renderer.enabled = true;
        active_article = 6;
	}
	
	/// <summary>
	/// Entry 7's article; Update calls it only when chakra_collide is hit while c7 is visible.
	/// </summary>
	public virtual void  c7_article_on (){
		c7_article.renderer.enabled = true;
		float wanted_pos_Y = 1.029f ;
		scroll_lock.transform.position = new Vector3(scroll_lock.transform.position.x, wanted_pos_Y,
                                          scroll_lock.transform.position.z);
		play_button.renderer.enabled = true;
        active_article = 7;
	}
}
