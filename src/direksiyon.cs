using UnityEngine;

[System.Serializable]
public class direksiyon : MonoBehaviour {

	public float maksimumDonusAcisi = 400.0f; 		// Direksiyonun maksimum dönüş açısı. (Sola ve sağa dönüş açısı olmak üzere ikiye bölünür.)

	public float direksiyonEbat = 300.0f; 		// Direksiyon resminin dikey ve yatay boyutu.

	public Vector2 deltaPivot = Vector2.zero; 	// Direksiyonun tekerleğindeki milin bulunduğu merkeze olan dikey ve yatay mesafe. Sıfır
										// olduğu durumda direksiyon resmi dönerken simetrik olan bölgeden döner. Vektör iki
										// farklı yön için artı ve eksi olarak verilmelidir.

	public float direksiyonDuzelmeHizi = 800.0f; // Direksiyon serbest bırakıldığında merkeze doğru gitme hızı (Derece / Saniye)

	public Texture2D direksiyonTexture; 		// Direksiyon resminin bulunduğu Texture.
	
	public GUITexture buton;
	public GUITexture buton2;
	
	/// <summary>
	/// Static so that CarControleScript and direksiyondöndür can read the current angle.
	/// </summary>
	public static float direksiyonEgim; 			// Direksiyonun o andaki dönüş açısı.
	bool direksiyonTutuluyor;					// Direksiyona dokunup dokunmadığımız bilgisini tutan değer.

	Rect direksiyonKonum;						// Direksiyon Texture'ının sahip olduğu dikdörtgenin, ekrana yansıyan konum ve boyut bilgisi
	Vector2 direksiyonMerkez;					// Direksiyon Texture'ının sahip olduğu dikdörtgenin, ekrana yansıyan merkez bilgisi
	float direksiyonEskiEgim;					// Direksiyonun scriptte tanımlı bir önceki dönüş açısı bilgisi
	/// <summary>
	/// -1 means no finger holds the wheel.
	/// </summary>
	int parmakId = -1;							// Dokunduğumuz parmağın ekrandaki kimlik numarası (fingerId)
	
	public static float motorInput;

	public virtual void Start() {
		direksiyonTutuluyor = false;
		// GUI coordinates, with y measured from the top: 4% in from the left, top edge at 60% of
		// the height, 20% × 33% in size.
		direksiyonKonum =  new Rect(Screen.width * 0.04f, Screen.height -Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.33f);
		// The centre is converted to touch coordinates, with y measured from the bottom. For a
		// 1000 px screen: 1000 - 600 - 165 = 235.
		direksiyonMerkez =new Vector2(direksiyonKonum.x + direksiyonKonum.width*0.5f , Screen.height - direksiyonKonum.y - direksiyonKonum.height*0.5f);
		direksiyonEgim = 0;
	}
	
	public virtual float EgimiAl()	      
	{
		return direksiyonEgim;
	}

	public virtual void Update() {
		
		print (EgimiAl());
		
		if (direksiyonTutuluyor) { // Eğer direksiyon cihaz yüzeyinden bir dokunma ile tutulmuşsa..

			
			// Stays zero if the held finger is not in this frame's touches.
			Vector2 dokunulanNokta = new Vector2(); //Ekrana temas eden parmağı tutan vektör
			
			// On release, this frame's point is still used before the hold ends.
			for( int i = 0; i< Input.touches.Length;i++)
			{
				if( Input.touches[i].fingerId == parmakId)
				{
					dokunulanNokta = Input.touches[i].position; //Parmağın ekrandaki 2D konumu
				    if( Input.touches[i].phase == TouchPhase.Ended ||
						Input.touches[i].phase == TouchPhase.Canceled)
						direksiyonTutuluyor = false;
				}
				
			}
			
				// Angle returns 0..180 with no sign, so the side of the centre decides the
				// direction.
				float egimAcisi = Vector2.Angle (Vector2.up, dokunulanNokta - direksiyonMerkez); //SEÇİLİ Vektörün açısı

				// Within 20 px of the centre the angle jumps, so no rotation is added there. The
				// old angle is still updated below.
				if(Vector2.Distance(dokunulanNokta, direksiyonMerkez)>20f){ // Eğer direksiyona en az bir kenardan dokunuyorsak
						if (dokunulanNokta.x <= direksiyonMerkez.x)		// Eğer sol kenardaysak
				 			direksiyonEgim += egimAcisi - direksiyonEskiEgim;	//Sol tarafa ne kadar dönmüşsek
						else											// Sağ kenardaysak
				    		 	direksiyonEgim -=egimAcisi - direksiyonEskiEgim;//Sağ tarafa ne kadar dönmüşsek
				}


				// Clamped to ±maksimumDonusAcisi, which is 400 by default.
				if(direksiyonEgim > maksimumDonusAcisi) //Eğer yüzeye dokunduysak ve belirli bir maksatte bir açıda bulunuyorsak 
						direksiyonEgim = maksimumDonusAcisi;
				else if (direksiyonEgim < -maksimumDonusAcisi)
						direksiyonEgim = -maksimumDonusAcisi;
				direksiyonEskiEgim = egimAcisi; //Dokunduğumuz yerdeki  açı tutulmuştu. 
		}
		else {																		// eğer dokunmatiğe dokunulmuyor ise
			
			for( int i = 0; i< Input.touches.Length;i++)
			{
				
				if( Input.touches[i].phase == TouchPhase.Began)
				{
					// The touch y is flipped to compare against the GUI rect.
					if( direksiyonKonum.Contains(new Vector2(Input.touches[i].position.x , Screen.height-Input.touches[i].position.y)))
					{
				    	direksiyonTutuluyor = true;
                        direksiyonEskiEgim = Vector2.Angle( Vector2.up, Input.touches[i].position - direksiyonMerkez); //Dokunulduğu andaki açıyı getirir.
					    parmakId = Input.touches[i].fingerId; ////ID GETIRIR 
				    }
				}
			}
						
			// The wheel returns to centre only while not held.
			if (!Mathf.Approximately(0, direksiyonEgim)) { // Eğer direksiyon tutulmuyor boş ise
				// For example, 800 deg/s at 1/60 s is about 13.3 degrees per frame.
				float donmeAcisi = direksiyonDuzelmeHizi * Time.deltaTime; // direksyonun geri merkeze(0 eksenine) dönme açısı
				
				// Snaps to zero instead of overshooting past the centre.
				if ( Mathf.Abs (donmeAcisi) > Mathf.Abs (direksiyonEgim)) 	// Eğer serbest bırakıldıktan bir sonraki karede, çok bir farkla geri dönmüşsek, açıyı sıfırla.
					direksiyonEgim = 0;
				else if (direksiyonEgim > 0)								// Eğer direksiyon sağa dönmüşse 
					direksiyonEgim -= donmeAcisi;								// Sola doğru bir eylem oluştur
				else														// Aksi takdirde
					direksiyonEgim += donmeAcisi;							// Sağa doğru bir eylem oluştur
			}
		}
		
		
	}
	
	public virtual void OnGUI() {
		
		// GUI Matrisini kendime saklayayım
		Matrix4x4 saklananMatris = GUI.matrix;									
		
		// Matristeki sadece dönüş bilgisini pivot noktasını kullanarak güncelle
		GUIUtility.RotateAroundPivot (-direksiyonEgim, direksiyonKonum.center + deltaPivot);
			
		// Direksiyonun o andaki görüntüsünü çiz
		GUI.DrawTexture (direksiyonKonum, direksiyonTexture);
		
		// Matris bilgisini kendisini silebilmesi için geri ver
		GUI.matrix = saklananMatris;
	}
	
}
