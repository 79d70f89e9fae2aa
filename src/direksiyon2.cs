using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Mouse-driven copy of direksiyon. It tracks a single pointer through mouse button 0.
/// </summary>
[Serializable]
public class direksiyon2 : MonoBehaviour {

	public float maksimumDonusAcisi = 500.0f; 		// Direksiyonun maksimum dönüş açısı. (Sola ve sağa dönüş açısı olmak üzere ikiye bölünür.)
	public float direksiyonEbat = 256.0f; 		// Direksiyon resminin dikey ve yatay boyutu.
	public Vector2 deltaPivot = Vector2.zero; 	// Direksiyonun tekerleğindeki milin bulunduğu merkeze olan dikey ve yatay mesafe. Sıfır
											// olduğu durumda direksiyon resmi dönerken simetrik olan bölgeden döner. Vektör iki
											// farklı yön için artı ve eksi olarak verilmelidir.
	public float direksiyonDuzelmeHizi = 800.0f; // Direksiyon serbest bırakıldığında merkeze doğru gitme hızı (Derece / Saniye)
	public Texture2D direksiyonTexture; 		// Direksiyon resminin bulunduğu Texture.
	
	/// <summary>
	/// Stands for direksiyon.direksiyonEgim, which CarControleScript and direksiyondöndür read.
	/// </summary>
	public static float direksiyonEgim { get { return direksiyon.direksiyonEgim; } set { direksiyon.direksiyonEgim = value; } } 			// Direksiyonun o andaki dönüş açısı.
	bool direksiyonTutuluyor;					// Direksiyona dokunup dokunmadığımız bilgisini tutan değer.
	Rect direksiyonKonum;						// Direksiyon Texture'ının sahip olduğu dikdörtgenin, ekrana yansıyan konum ve boyut bilgisi
	Vector2 direksiyonMerkez;					// Direksiyon Texture'ının sahip olduğu dikdörtgenin, ekrana yansıyan merkez bilgisi
	float direksiyonEskiEgim;					// Direksiyonun scriptte tanımlı bir önceki dönüş açısı bilgisi
	
	public virtual void Start() {
		direksiyonTutuluyor = false;
		// Same GUI rect and touch-space centre as direksiyon: 4% from the left, top at 60% of the
		// height.
		direksiyonKonum =  new Rect(Screen.width * 0.04f, Screen.height -Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.33f);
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
	
			
			 Vector2 dokunulanNokta =  new Vector2(); //Ekrana temas eden parmağı tutan vektör
			
			
			// The Vector3 mouse position is converted to Vector2, dropping z.
			dokunulanNokta = Input.mousePosition;
				// Eğer cihaz direksiyonun tutuluyor olduğu sürece direksiyonun hala kenarlarından dokunuyorsa

				float egimAcisi = Vector2.Angle (Vector2.up, dokunulanNokta - direksiyonMerkez); //SEÇİLİ Vektörün açısı
				
				// Within 20 px of the centre no rotation is added, since the angle is unstable
				// there.
				if(Vector2.Distance(dokunulanNokta, direksiyonMerkez)>20f){ // Eğer direksiyona en az bir kenardan dokunuyorsak
						if (dokunulanNokta.x <= direksiyonMerkez.x)		// Eğer sol kenardaysak
				 			direksiyonEgim += egimAcisi - direksiyonEskiEgim;	//Sol tarafa ne kadar dönmüşsek
						else											// Sağ kenardaysak
				    			direksiyonEgim -=egimAcisi - direksiyonEskiEgim;//Sağ tarafa ne kadar dönmüşsek
				
				}	
				
				// Clamped to ±maksimumDonusAcisi, which is 500 by default here.
				if(direksiyonEgim > maksimumDonusAcisi) //Eğer yüzeye dokunduysak ve belirli bir maksatte bir açıda bulunuyorsak 
						direksiyonEgim = maksimumDonusAcisi;
				else if (direksiyonEgim < -maksimumDonusAcisi)
						direksiyonEgim = -maksimumDonusAcisi;
				direksiyonEskiEgim = egimAcisi; //Dokunduğumuz yerdeki  açı tutulmuştu. 
				
			
			// Eğer direksiyon tutuluyor olsa bile eğer cihaz direksiyonu serbest bırakmışsa
			if ((Input.GetMouseButtonUp (0))) //Eğer Parmağımızı cihazdan çekersek direksiyon yüzeyine temas etmemiş yani  GetMouseButtonUp(0)==true olmuş olur.
					direksiyonTutuluyor = false; 										// Dokunmayı yanlış olarak işaretle. Yalancı dokunma 
		}
		else {																		// eğer dokunmatiğe dokunulmuyor ise
			
			// Grabbing happens only on the frame the button goes down inside the rect. The y is
			// flipped for the GUI rect.
			if (Input.GetMouseButtonDown (0))
			if (direksiyonKonum.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y))) { // Eğer ekrana hareket ettirilmeyen bir dokunma ile bir parmağımız dokunmuşsa 
					direksiyonTutuluyor = true;										// dokunmayı doğru olarak işaretle.
					// The centre is cast to Vector3 to subtract it from mousePosition; z is 0.
					direksiyonEskiEgim = Vector2.Angle (Vector2.up, Input.mousePosition - (Vector3)direksiyonMerkez); // SEÇİLİ Vektörün açısını getirir.
			}
						
			if (!Mathf.Approximately(0, direksiyonEgim)) { // Eğer direksiyon tutulmuyor boş ise
				// For example, 800 deg/s at 1/60 s is about 13.3 degrees per frame back toward
				// zero.
				float donmeAcisi = direksiyonDuzelmeHizi * Time.deltaTime; // direksyonun geri merkeze(0 eksenine) dönme açısı
				
				// Snaps to zero rather than overshooting.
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
