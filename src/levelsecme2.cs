/*
 * Runs a level-select screen built with Unity's immediate-mode GUI. Start hides the loading text,
 * sets Time.timeScale to 1 and marks levels unlocked from the saved "Score" count in PlayerPrefs.
 * Each frame, Update first picks every level's button texture from its saved star value, then
 * replaces the texture with lockedlevel for each level whose flag in the static level array is
 * false. OnGUI reads those textures to draw a home button, thirty level buttons in three rows of
 * ten and a "free" button, and loads scenes by name. The static level array and the guiN texture
 * fields are the state shared between these steps.
 */
using UnityEngine;

[System.Serializable]
public class levelsecme2 : MonoBehaviour {
	 /// <summary>
	 /// When false, OnGUI still assigns the skin but draws no buttons, so nothing on this screen
	 /// can be clicked.
	 /// </summary>
	 public bool GUIEnabled= true;
	 /// <summary>
	 /// Update copies this texture into guiN for every level from 2 to 40 whose unlock flag is
	 /// false, after the star textures have been chosen.
	 /// </summary>
	 public  Texture2D lockedlevel;
	
	public Texture2D guihome;
	public Texture2D guinext;
	public GUISkin skinGui;
	/// <summary>
	/// Start disables it, and each level or "free" button enables it just before requesting a scene
	/// load; the home button does not enable it.
	/// </summary>
	public GUIText loadingGui;
	/// <summary>
	/// For each level N, guiN is the texture that is actually drawn, and guiNa to guiNd are the
	/// choices for a saved star value of 0 to 3. Because yildizEkle overwrites guiN every frame, a
	/// texture assigned to guiN in the inspector is only kept when the saved value falls outside 0
	/// to 3.
	/// </summary>
	public Texture2D gui1;
	public Texture2D gui1a;
	public Texture2D gui1b;
	public Texture2D gui1c;
	public Texture2D gui1d;
	public Texture2D gui2;
	public Texture2D gui2a;
	public Texture2D gui2b;
	public Texture2D gui2c;
	public Texture2D gui2d;
	public Texture2D gui3;
	public Texture2D gui3a;
	public Texture2D gui3b;
	public Texture2D gui3c;
	public Texture2D gui3d;
	public Texture2D gui4;
	public Texture2D gui4a;
	public Texture2D gui4b;
	public Texture2D gui4c;
	public Texture2D gui4d;
	public Texture2D gui5;
	public Texture2D gui5a;
	public Texture2D gui5b;
	public Texture2D gui5c;
	public Texture2D gui5d;
	public Texture2D gui6;
	public Texture2D gui6a;
	public Texture2D gui6b;
	public Texture2D gui6c;
	public Texture2D gui6d;
	public Texture2D gui7;
	public Texture2D gui7a;
	public Texture2D gui7b;
	public Texture2D gui7c;
	public Texture2D gui7d;
	public Texture2D gui8;
	public Texture2D gui8a;
	public Texture2D gui8b;
	public Texture2D gui8c;
	public Texture2D gui8d;
	public Texture2D gui9;
	public Texture2D gui9a;
	public Texture2D gui9b;
	public Texture2D gui9c;
	public Texture2D gui9d;
	public Texture2D gui10;
	public Texture2D gui10a;
	public Texture2D gui10b;
	public Texture2D gui10c;
	public Texture2D gui10d;
	public Texture2D gui11;
	public Texture2D gui11a;
	public Texture2D gui11b;
	public Texture2D gui11c;
	public Texture2D gui11d;
	public Texture2D gui12;
	public Texture2D gui12a;
	public Texture2D gui12b;
	public Texture2D gui12c;
	public Texture2D gui12d;
	public Texture2D gui13;
	public Texture2D gui13a;
	public Texture2D gui13b;
	public Texture2D gui13c;
	public Texture2D gui13d;
	public Texture2D gui14;
	public Texture2D gui14a;
	public Texture2D gui14b;
	public Texture2D gui14c;
	public Texture2D gui14d;
	public Texture2D gui15;
	public Texture2D gui15a;
	public Texture2D gui15b;
	public Texture2D gui15c;
	public Texture2D gui15d;
	public Texture2D gui16;
	public Texture2D gui16a;
	public Texture2D gui16b;
	public Texture2D gui16c;
	public Texture2D gui16d;
	public Texture2D gui17;
	public Texture2D gui17a;
	public Texture2D gui17b;
	public Texture2D gui17c;
	public Texture2D gui17d;
	public Texture2D gui18;
	public Texture2D gui18a;
	public Texture2D gui18b;
	public Texture2D gui18c;
	public Texture2D gui18d;
	public Texture2D gui19;
	public Texture2D gui19a;
	public Texture2D gui19b;
	public Texture2D gui19c;
	public Texture2D gui19d;
	public Texture2D gui20;
	public Texture2D gui20a;
	public Texture2D gui20b;
	public Texture2D gui20c;
	public Texture2D gui20d;
	public Texture2D gui21;
	public Texture2D gui21a;
	public Texture2D gui21b;
	public Texture2D gui21c;
	public Texture2D gui21d;
	public Texture2D gui22;
	public Texture2D gui22a;
	public Texture2D gui22b;
	public Texture2D gui22c;
	public Texture2D gui22d;
	public Texture2D gui23;
	public Texture2D gui23a;
	public Texture2D gui23b;
	public Texture2D gui23c;
	public Texture2D gui23d;
	public Texture2D gui24;
	public Texture2D gui24a;
	public Texture2D gui24b;
	public Texture2D gui24c;
	public Texture2D gui24d;
	public Texture2D gui25;
	public Texture2D gui25a;
	public Texture2D gui25b;
	public Texture2D gui25c;
	public Texture2D gui25d;
	public Texture2D gui26;
	public Texture2D gui26a;
	public Texture2D gui26b;
	public Texture2D gui26c;
	public Texture2D gui26d;
	public Texture2D gui27;
	public Texture2D gui27a;
	public Texture2D gui27b;
	public Texture2D gui27c;
	public Texture2D gui27d;
	public Texture2D gui28;
	public Texture2D gui28a;
	public Texture2D gui28b;
	public Texture2D gui28c;
	public Texture2D gui28d;
	public Texture2D gui29;
	public Texture2D gui29a;
	public Texture2D gui29b;
	public Texture2D gui29c;
	public Texture2D gui29d;
	public Texture2D gui30;
	public Texture2D gui30a;
	public Texture2D gui30b;
	public Texture2D gui30c;
	public Texture2D gui30d;
	public Texture2D gui31;
	public Texture2D gui31a;
	public Texture2D gui31b;
	public Texture2D gui31c;
	public Texture2D gui31d;
	public Texture2D gui32;
	public Texture2D gui32a;
	public Texture2D gui32b;
	public Texture2D gui32c;
	public Texture2D gui32d;
	public Texture2D gui33;
	public Texture2D gui33a;
	public Texture2D gui33b;
	public Texture2D gui33c;
	public Texture2D gui33d;
	public Texture2D gui34;
	public Texture2D gui34a;
	public Texture2D gui34b;
	public Texture2D gui34c;
	public Texture2D gui34d;
	public Texture2D gui35;
	public Texture2D gui35a;
	public Texture2D gui35b;
	public Texture2D gui35c;
	public Texture2D gui35d;
	public Texture2D gui36;
	public Texture2D gui36a;
	public Texture2D gui36b;
	public Texture2D gui36c;
	public Texture2D gui36d;
	public Texture2D gui37;
	public Texture2D gui37a;
	public Texture2D gui37b;
	public Texture2D gui37c;
	public Texture2D gui37d;
	public Texture2D gui38;
	public Texture2D gui38a;
	public Texture2D gui38b;
	public Texture2D gui38c;
	public Texture2D gui38d;
	public Texture2D gui39;
	public Texture2D gui39a;
	public Texture2D gui39b;
	public Texture2D gui39c;
	public Texture2D gui39d;
	public Texture2D gui40;
	public Texture2D gui40a;
	public Texture2D gui40b;
	public Texture2D gui40c;
	public Texture2D gui40d;
	/// <summary>
	/// Texture for the wide bottom button that loads the "free" scene; that button has no unlock
	/// check.
	/// </summary>
	public Texture2D freeGui;
	
	
	
	/// <summary>
	/// level[i] true means level i+2 may be loaded, because level 1 has no flag. The field is
	/// static, so every instance shares it and it keeps its values across scene loads; nothing here
	/// sets an entry back to false.
	/// </summary>
	[System.NonSerialized]
	public static bool[] level = new bool[40];
	
	/// <summary>
	/// Runs once, before the first Update and OnGUI, so the unlock flags are filled before any lock
	/// check reads them.
	/// </summary>
	public void Start ()
	{
		// Keeps the loading text hidden until a level or "free" button is pressed.
		loadingGui.enabled=false;
		
		// Time.timeScale is global and survives scene changes, so setting it to 1 here undoes a
		// pause value such as 0 that an earlier scene may have left behind.
		Time.timeScale = 1;
		LevelLoad();
	}
	
	/// <summary>
	/// The order inside Update matters. If the lock checks ran before yildizEkle, a locked level's
	/// button would get back its star texture every frame and would no longer look locked.
	/// </summary>
	public void Update ()
	{
		// Example: with Score equal to 2, LevelLoad set level[0] and level[1]. gui4 first receives
		// gui4a to gui4d here, and then level[2] is false below, so gui4 ends up as lockedlevel
		// while gui2 and gui3 keep their star textures.
		yildizEkle();
		// The index is one less than two below the texture number: level[0] guards gui2, and so on
		// up to level[38], which guards gui40. gui1 is never replaced.
		if(!level[0]) gui2=lockedlevel;
		if(!level[1]) gui3=lockedlevel;
		if(!level[2]) gui4=lockedlevel;
		if(!level[3]) gui5=lockedlevel;
		if(!level[4]) gui6=lockedlevel;
		if(!level[5]) gui7=lockedlevel;
		if(!level[6]) gui8=lockedlevel;
		if(!level[7]) gui9=lockedlevel;
		if(!level[8]) gui10=lockedlevel;
		if(!level[9]) gui11=lockedlevel;
		if(!level[10]) gui12=lockedlevel;
		if(!level[11]) gui13=lockedlevel;
		if(!level[12]) gui14=lockedlevel;
		if(!level[13]) gui15=lockedlevel;
		if(!level[14]) gui16=lockedlevel;
		if(!level[15]) gui17=lockedlevel;
		if(!level[16]) gui18=lockedlevel;
		if(!level[17]) gui19=lockedlevel;
		if(!level[18]) gui20=lockedlevel;
		if(!level[19]) gui21=lockedlevel;
		if(!level[20]) gui22=lockedlevel;
		if(!level[21]) gui23=lockedlevel;
		if(!level[22]) gui24=lockedlevel;
		if(!level[23]) gui25=lockedlevel;
		if(!level[24]) gui26=lockedlevel;
		if(!level[25]) gui27=lockedlevel;
		if(!level[26]) gui28=lockedlevel;
		if(!level[27]) gui29=lockedlevel;
		if(!level[28]) gui30=lockedlevel;
		if(!level[29]) gui31=lockedlevel;
		if(!level[30]) gui32=lockedlevel;
		if(!level[31]) gui33=lockedlevel;
		if(!level[32]) gui34=lockedlevel;
		if(!level[33]) gui35=lockedlevel;
		if(!level[34]) gui36=lockedlevel;
		if(!level[35]) gui37=lockedlevel;
		if(!level[36]) gui38=lockedlevel;
		if(!level[37]) gui39=lockedlevel;
		if(!level[38]) gui40=lockedlevel;
		

	}
	
	/// <summary>
	/// Unity can call OnGUI several times per frame, once for each GUI event such as layout,
	/// repaint and mouse input. GUI.Button draws the button on each call but returns true only on
	/// the event that completes a click.
	/// </summary>
	public void OnGUI ()
	{
		
		// The skin is assigned before the GUIEnabled check, so it applies even when no buttons are
		// drawn.
		GUI.skin=skinGui;
		
		
		if(GUIEnabled){
			// The grid cell is Screen.width / 13 in integer division, and it is used for both
			// width and height, so the buttons are square. For example, a 1300-pixel-wide screen
			// gives a 100-pixel cell, and the home button sits at (100, 100) with a size of
			// 100×100.
			if(GUI.Button(new Rect(Screen.width / 13,Screen.width / 13,Screen.width / 13,Screen.width / 13),guihome))Application.LoadLevel("MainMenu");
			 
			// Level 1 needs no unlock flag. It is also the only button here that sets
			// pausemenu.GUIEnabled to false before loading.
			if(GUI.Button(new Rect(Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui1)){
				pausemenu.GUIEnabled = false;
				loadingGui.enabled=true;
				Application.LoadLevel("level1");
			}
			// GUI.Button is evaluated before level[0], so a locked button is still drawn and still
			// consumes clicks; the && only stops the scene load. If the operands were swapped,
			// short-circuiting would skip the GUI.Button call and locked buttons would not be
			// drawn at all.
			if(GUI.Button(new Rect(Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui2) && level[0]){
				loadingGui.enabled=true;
				Application.LoadLevel("level2");	
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 4 + 6,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui3) && level[1]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level3");
			}
			// Column k, running from 2 to 11, sits at x = cell*k + 2*(k-1), which leaves a 2-pixel
			// gap between buttons. With a 100-pixel cell, gui4 at k = 5 starts at x = 508.
			if(GUI.Button(new Rect(Screen.width / 13 * 5 + 8,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui4) && level[2]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level4");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 6 + 10,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui5) && level[3]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level5");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 7 + 12,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui6) && level[4]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level6");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 8 + 14,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui7) && level[5]){
			
				loadingGui.enabled=true;
				Application.LoadLevel("level7");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 9 + 16,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui8) && level[6]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level8");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 10 + 18,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui9) && level[7]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level9");
			}
			// The last column at k = 11 gives x = cell*11 + 20. With a 100-pixel cell, this button
			// spans 1120 to 1220 on a 1300-pixel screen.
			if(GUI.Button(new Rect(Screen.width / 13 * 11 + 20,Screen.width / 13,Screen.width / 13,Screen.width / 13),gui10) && level[8]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level10");
			}
			
			// Row two starts again at column 2, with y = cell*2 + 2, which is 202 for a 100-pixel
			// cell. It holds levels 11 to 20, guarded by level[9] to level[18].
			if(GUI.Button(new Rect(Screen.width / 13 * 2 + 2,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui11) && level[9]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level11");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 3 + 4,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui12) && level[10]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level12");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 4 + 6,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui13) && level[11]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level13");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 5 + 8,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui14) && level[12]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level14");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 6 + 10,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui15) && level[13]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level15");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 7 + 12,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui16) && level[14]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level16");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 8 + 14,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui17) && level[15]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level17");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 9 + 16,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui18) && level[16]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level18");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 10 + 18,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui19) && level[17]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level19");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 11 + 20,Screen.width / 13 * 2 + 2,Screen.width / 13,Screen.width / 13),gui20) && level[18]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level20");
			}
			// Row three uses y = cell*3 + 4, which is 304 for a 100-pixel cell. It holds levels 21
			// to 30, guarded by level[19] to level[28].
			if(GUI.Button(new Rect(Screen.width / 13 * 2 + 2,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui21) && level[19]){

				loadingGui.enabled=true;
				Application.LoadLevel("level21");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 3 + 4,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui22) && level[20]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level22");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 4 + 6,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui23) && level[21]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level23");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 5 + 8,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui24) && level[22]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level24");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 6 + 10,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui25) && level[23]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level25");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 7 + 12,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui26) && level[24]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level26");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 8 + 14,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui27) && level[25]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level27");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 9 + 16,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui28) && level[26]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level28");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 10 + 18,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui29) && level[27]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level29");
			}
			if(GUI.Button(new Rect(Screen.width / 13 * 11 + 20,Screen.width / 13 * 3 + 4,Screen.width / 13,Screen.width / 13),gui30) && level[28]){
				
				loadingGui.enabled=true;
				Application.LoadLevel("level30");
			}
			// This button is sized from the screen width but placed from the screen height. For
			// example, at 1280×720 it has x = 160*3 = 480, y = 720 - 128 - 10 = 582, width 320 and
			// height 106 (1280/12 rounded down). That covers x from 480 to 800, centred on 640.
			if(GUI.Button(new Rect(Screen.width/8*3,(Screen.height - Screen.width/10)-10,Screen.width/4,Screen.width/12),freeGui)){
				loadingGui.enabled=true;
				Application.LoadLevel("free");
			}
		}
	}
	
	 /// <summary>
	 /// Marks the first Score entries of the level array as true, so a saved score of 3 sets
	 /// level[0] to level[2] and allows levels 2 to 4 to be loaded.
	 /// </summary>
	 public void LevelLoad(){
		
		// The limit is read again from PlayerPrefs on every iteration. A missing key returns 0, so
		// the loop does not run and only level 1 can be loaded. A stored value above 40 makes i
		// reach 40, and writing level[40] throws IndexOutOfRangeException.
		for (int i = 0; i < PlayerPrefs.GetInt("Score") ; i++)
			level[i] = true;
	}
	 
	 /// <summary>
	 /// Sets each guiN from its saved star value with the same 0-to-3 chain for all forty levels.
	 /// Update calls it every frame, which reads PlayerPrefs forty times per frame. A new star
	 /// value written by another scene therefore shows up on the next frame without reloading this
	 /// screen.
	 /// </summary>
	 public void yildizEkle(){
		
		// A missing "level1yildiz" key returns 0, which selects gui1a. Values 1, 2 and 3 select
		// gui1b, gui1c and gui1d.
		int sp1 = PlayerPrefs.GetInt("level1yildiz");
		// Any value outside 0 to 3, such as -1 or 4, leaves gui1 unchanged, so the button keeps
		// whatever texture it last held.
		if (sp1 == 0) 
			gui1= gui1a;
		else if (sp1 == 1)
			gui1 = gui1b;
		else if (sp1 == 2)
			gui1 = gui1c;
		else if (sp1 == 3)
			gui1 = gui1d;
		else
			gui1 = gui1;
		
		// Unlike gui1, this texture can be replaced later in the same Update by lockedlevel when
		// level[0] is false.
		int sp2 = PlayerPrefs.GetInt("level2yildiz");
		// For a value outside 0 to 3, gui2 keeps its value from the previous frame. That value can
		// be lockedlevel if level[0] was false then, even when level[0] is now true.
		if (sp2 == 0) 
			gui2 = gui2a;
		else if (sp2 == 1)
			gui2 = gui2b;
		else if (sp2 == 2)
			gui2 = gui2c;
		else if (sp2 == 3)
			gui2 = gui2d;
		else
			gui2 = gui2;
		
		int sp3 = PlayerPrefs.GetInt("level3yildiz");
		if (sp3 == 0) 
			gui3 = gui3a;
		else if (sp3 == 1)
			gui3 = gui3b;
		else if (sp3 == 2)
			gui3 = gui3c;
		else if (sp3 == 3)
			gui3 = gui3d;
		else
			gui3 = gui3;			
		// The pattern repeats up to level 40. The key is "level" + N + "yildiz", and the chosen
		// field is guiN followed by a, b, c or d for a value of 0, 1, 2 or 3.
		int sp4 = PlayerPrefs.GetInt("level4yildiz");
		if (sp4 == 0) 
			gui4 = gui4a;
		else if (sp4 == 1)
			gui4 = gui4b;
		else if (sp4 == 2)
			gui4 = gui4c;
		else if (sp4 == 3)
			gui4 = gui4d;
		else
			gui4 = gui4;	
		int sp5 = PlayerPrefs.GetInt("level5yildiz");
		if (sp5 == 0) 
			gui5 = gui5a;
		else if (sp5 == 1)
			gui5 = gui5b;
		else if (sp5 == 2)
			gui5 = gui5c;
		else if (sp5 == 3)
			gui5 = gui5d;
		else
			gui5 = gui5;	
		int sp6 = PlayerPrefs.GetInt("level6yildiz");
		if (sp6 == 0) 
			gui6 = gui6a;
		else if (sp6 == 1)
			gui6 = gui6b;
		else if (sp6 == 2)
			gui6 = gui6c;
		else if (sp6 == 3)
			gui6 = gui6d;
		else
			gui6 = gui6;	
		int sp7 = PlayerPrefs.GetInt("level7yildiz");
		if (sp7 == 0) 
			gui7 = gui7a;
		else if (sp7 == 1)
			gui7 = gui7b;
		else if (sp7 == 2)
			gui7 = gui7c;
		else if (sp7 == 3)
			gui7 = gui7d;
		else
			gui7 = gui7;	
		int sp8 = PlayerPrefs.GetInt("level8yildiz");
		if (sp8 == 0) 
			gui8 = gui8a;
		else if (sp8 == 1)
			gui8 = gui8b;
		else if (sp8 == 2)
			gui8 = gui8c;
		else if (sp8 == 3)
			gui8 = gui8d;
		else
			gui8 = gui8;	
		int sp9 = PlayerPrefs.GetInt("level9yildiz");
		if (sp9 == 0) 
			gui9 = gui9a;
		else if (sp9 == 1)
			gui9 = gui9b;
		else if (sp9 == 2)
			gui9 = gui9c;
		else if (sp9 == 3)
			gui9 = gui9d;
		else
			gui9 = gui9;	
		// Level 10 is the last button in row one of OnGUI. Its lock flag, level[8], is applied
		// after this assignment.
		int sp10 = PlayerPrefs.GetInt("level10yildiz");
		if (sp10 == 0) 
			gui10 = gui10a;
		else if (sp10 == 1)
			gui10 = gui10b;
		else if (sp10 == 2)
			gui10 = gui10c;
		else if (sp10 == 3)
			gui10 = gui10d;
		else
			gui10 = gui10;	
		int sp11 = PlayerPrefs.GetInt("level11yildiz");
		if (sp11 == 0) 
			gui11 = gui11a;
		else if (sp11 == 1)
			gui11 = gui11b;
		else if (sp11 == 2)
			gui11 = gui11c;
		else if (sp11 == 3)
			gui11 = gui11d;
		else
			gui11 = gui11;	
		int sp12 = PlayerPrefs.GetInt("level12yildiz");
		if (sp12 == 0) 
			gui12 = gui12a;
		else if (sp12 == 1)
			gui12 = gui12b;
		else if (sp12 == 2)
			gui12 = gui12c;
		else if (sp12 == 3)
			gui12 = gui12d;
		else
			gui12 = gui12;	
		int sp13 = PlayerPrefs.GetInt("level13yildiz");
		if (sp13 == 0) 
			gui13 = gui13a;
		else if (sp13 == 1)
			gui13 = gui13b;
		else if (sp13 == 2)
			gui13 = gui13c;
		else if (sp13 == 3)
			gui13 = gui13d;
		else
			gui13 = gui13;	
		int sp14 = PlayerPrefs.GetInt("level14yildiz");
		if (sp14 == 0) 
			gui14 = gui14a;
		else if (sp14 == 1)
			gui14 = gui14b;
		else if (sp14 == 2)
			gui14 = gui14c;
		else if (sp14 == 3)
			gui14 = gui14d;
		else
			gui14 = gui14;	
		int sp15 = PlayerPrefs.GetInt("level15yildiz");
		if (sp15 == 0) 
			gui15 = gui15a;
		else if (sp15 == 1)
			gui15 = gui15b;
		else if (sp15 == 2)
			gui15 = gui15c;
		else if (sp15 == 3)
			gui15 = gui15d;
		else
			gui15 = gui15;	
		int sp16 = PlayerPrefs.GetInt("level16yildiz");
		if (sp16 == 0) 
			gui16 = gui16a;
		else if (sp16 == 1)
			gui16 = gui16b;
		else if (sp16 == 2)
			gui16 = gui16c;
		else if (sp16 == 3)
			gui16 = gui16d;
		else
			gui16 = gui16;	
		int sp17 = PlayerPrefs.GetInt("level17yildiz");
		if (sp17 == 0) 
			gui17 = gui17a;
		else if (sp17 == 1)
			gui17 = gui17b;
		else if (sp17 == 2)
			gui17 = gui17c;
		else if (sp17 == 3)
			gui17 = gui17d;
		else
			gui17 = gui17;	
		int sp18 = PlayerPrefs.GetInt("level18yildiz");
		if (sp18 == 0) 
			gui18 = gui18a;
		else if (sp18 == 1)
			gui18 = gui18b;
		else if (sp18 == 2)
			gui18 = gui18c;
		else if (sp18 == 3)
			gui18 = gui18d;
		else
			gui18 = gui18;	
		int sp19 = PlayerPrefs.GetInt("level19yildiz");
		if (sp19 == 0) 
			gui19 = gui19a;
		else if (sp19 == 1)
			gui19 = gui19b;
		else if (sp19 == 2)
			gui19 = gui19c;
		else if (sp19 == 3)
			gui19 = gui19d;
		else
			gui19 = gui19;	
		int sp20 = PlayerPrefs.GetInt("level20yildiz");
		if (sp20 == 0) 
			gui20 = gui20a;
		else if (sp20 == 1)
			gui20 = gui20b;
		else if (sp20 == 2)
			gui20 = gui20c;
		else if (sp20 == 3)
			gui20 = gui20d;
		else
			gui20 = gui20;	
		int sp21 = PlayerPrefs.GetInt("level21yildiz");
		if (sp21 == 0) 
			gui21 = gui21a;
		else if (sp21 == 1)
			gui21 = gui21b;
		else if (sp21 == 2)
			gui21 = gui21c;
		else if (sp21 == 3)
			gui21 = gui21d;
		else
			gui21 = gui21;	
		int sp22 = PlayerPrefs.GetInt("level22yildiz");
		if (sp22 == 0) 
			gui22 = gui22a;
		else if (sp22 == 1)
			gui22 = gui22b;
		else if (sp22 == 2)
			gui22 = gui22c;
		else if (sp22 == 3)
			gui22 = gui22d;
		else
			gui22 = gui22;	
		int sp23 = PlayerPrefs.GetInt("level23yildiz");
		if (sp23 == 0) 
			gui23 = gui23a;
		else if (sp23 == 1)
			gui23 = gui23b;
		else if (sp23 == 2)
			gui23 = gui23c;
		else if (sp23 == 3)
			gui23 = gui23d;
		else
			gui23 = gui23;	
		int sp24 = PlayerPrefs.GetInt("level24yildiz");
		if (sp24 == 0) 
			gui24 = gui24a;
		else if (sp24 == 1)
			gui24 = gui24b;
		else if (sp24 == 2)
			gui24 = gui24c;
		else if (sp24 == 3)
			gui24 = gui24d;
		else
			gui24 = gui24;	
		int sp25 = PlayerPrefs.GetInt("level25yildiz");
		if (sp25 == 0) 
			gui25 = gui25a;
		else if (sp25 == 1)
			gui25 = gui25b;
		else if (sp25 == 2)
			gui25 = gui25c;
		else if (sp25 == 3)
			gui25 = gui25d;
		else
			gui25 = gui25;	
		int sp26 = PlayerPrefs.GetInt("level26yildiz");
		if (sp26 == 0) 
			gui26 = gui26a;
		else if (sp26 == 1)
			gui26 = gui26b;
		else if (sp26 == 2)
			gui26 = gui26c;
		else if (sp26 == 3)
			gui26 = gui26d;
		else
			gui26 = gui26;	
		int sp27 = PlayerPrefs.GetInt("level27yildiz");
		if (sp27 == 0) 
			gui27 = gui27a;
		else if (sp27 == 1)
			gui27 = gui27b;
		else if (sp27 == 2)
			gui27 = gui27c;
		else if (sp27 == 3)
			gui27 = gui27d;
		else
			gui27 = gui27;	
		int sp28 = PlayerPrefs.GetInt("level28yildiz");
		if (sp28 == 0) 
			gui28 = gui28a;
		else if (sp28 == 1)
			gui28 = gui28b;
		else if (sp28 == 2)
			gui28 = gui28c;
		else if (sp28 == 3)
			gui28 = gui28d;
		else
			gui28 = gui28;	
		int sp29 = PlayerPrefs.GetInt("level29yildiz");
		if (sp29 == 0) 
			gui29 = gui29a;
		else if (sp29 == 1)
			gui29 = gui29b;
		else if (sp29 == 2)
			gui29 = gui29c;
		else if (sp29 == 3)
			gui29 = gui29d;
		else
			gui29 = gui29;	
		int sp30 = PlayerPrefs.GetInt("level30yildiz");
		if (sp30 == 0) 
			gui30 = gui30a;
		else if (sp30 == 1)
			gui30 = gui30b;
		else if (sp30 == 2)
			gui30 = gui30c;
		else if (sp30 == 3)
			gui30 = gui30d;
		else
			gui30 = gui30;	
				
		// Levels 31 to 40 follow the same star mapping, and Update locks them with level[29] to
		// level[38].
		int sp31 = PlayerPrefs.GetInt("level31yildiz");
		if (sp31 == 0) 
			gui31 = gui31a;
		else if (sp31 == 1)
			gui31 = gui31b;
		else if (sp31 == 2)
			gui31 = gui31c;
		else if (sp31 == 3)
			gui31 = gui31d;
		else
			gui31 = gui31;	
		int sp32 = PlayerPrefs.GetInt("level32yildiz");
		if (sp32 == 0) 
			gui32 = gui32a;
		else if (sp32 == 1)
			gui32 = gui32b;
		else if (sp32 == 2)
			gui32 = gui32c;
		else if (sp32 == 3)
			gui32 = gui32d;
		else
			gui32 = gui32;	
		int sp33 = PlayerPrefs.GetInt("level33yildiz");
		if (sp33 == 0) 
			gui33 = gui33a;
		else if (sp33 == 1)
			gui33 = gui33b;
		else if (sp33 == 2)
			gui33 = gui33c;
		else if (sp33 == 3)
			gui33 = gui33d;
		else
			gui33 = gui33;	
		int sp34 = PlayerPrefs.GetInt("level34yildiz");
		if (sp34 == 0) 
			gui34 = gui34a;
		else if (sp34 == 1)
			gui34 = gui34b;
		else if (sp34 == 2)
			gui34 = gui34c;
		else if (sp34 == 3)
			gui34 = gui34d;
		else
			gui34 = gui34;	
		int sp35 = PlayerPrefs.GetInt("level35yildiz");
		if (sp35 == 0) 
			gui35 = gui35a;
		else if (sp35 == 1)
			gui35 = gui35b;
		else if (sp35 == 2)
			gui35 = gui35c;
		else if (sp35 == 3)
			gui35 = gui35d;
		else
			gui35 = gui35;	
		int sp36 = PlayerPrefs.GetInt("level36yildiz");
		if (sp36 == 0) 
			gui36 = gui36a;
		else if (sp36 == 1)
			gui36 = gui36b;
		else if (sp36 == 2)
			gui36 = gui36c;
		else if (sp36 == 3)
			gui36 = gui36d;
		else
			gui36 = gui36;	
		int sp37 = PlayerPrefs.GetInt("level37yildiz");
		if (sp37 == 0) 
			gui37 = gui37a;
		else if (sp37 == 1)
			gui37 = gui37b;
		else if (sp37 == 2)
			gui37 = gui37c;
		else if (sp37 == 3)
			gui37 = gui37d;
		else
			gui37 = gui37;	
		int sp38 = PlayerPrefs.GetInt("level38yildiz");
		if (sp38 == 0) 
			gui38 = gui38a;
		else if (sp38 == 1)
			gui38 = gui38b;
		else if (sp38 == 2)
			gui38 = gui38c;
		else if (sp38 == 3)
			gui38 = gui38d;
		else
			gui38 = gui38;	
		int sp39 = PlayerPrefs.GetInt("level39yildiz");
		if (sp39 == 0) 
			gui39 = gui39a;
		else if (sp39 == 1)
			gui39 = gui39b;
		else if (sp39 == 2)
			gui39 = gui39c;
		else if (sp39 == 3)
			gui39 = gui39d;
		else
			gui39 = gui39;	
		// gui40 is the last texture set here. In Update, level[38] decides whether it is replaced
		// by lockedlevel.
		int sp40 = PlayerPrefs.GetInt("level40yildiz");
		if (sp40 == 0) 
			gui40 = gui40a;
		else if (sp40 == 1)
			gui40 = gui40b;
		else if (sp40 == 2)
			gui40 = gui40c;
		else if (sp40 == 3)
			gui40 = gui40d;
		else
			gui40 = gui40;	
		
	
		
	}
	
}
