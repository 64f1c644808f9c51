/*
 * Reads recipe unlock flags from PlayerPrefs into public static fields when the object wakes, then
 * locks or unlocks eight recipe buttons to match. Only a flag of exactly 1 unlocks a slot. Because
 * the fields are static, any class can read them once Awake has set them.
 */
using UnityEngine;

public class RecipesOpen : MonoBehaviour {
	/// <summary>
	/// Unlock flags, one per recipe. Awake loads only the first eight; this class never sets the
	/// others.
	/// </summary>
	public static int r_varenie;
	public static int r_iogurt;
	public static int r_blin;
	public static int r_kasha;
	public static int r_kompot;
	public static int r_morozhenoe;
	public static int r_sgushenka;
	public static int r_slad_salat;	
	public static int r_pirog;
	public static int r_pizza;
	public static int r_salat;
	public static int r_sup;
	public static int r_zapekanka;
	public static int r_zharkoe;
	public static int r_kvas;
	
	/// <summary>
	/// Slots pair by number with recipes in this order: kompot, varenie, slad_salat, iogurt,
	/// morozhenoe, kasha, blin, sgushenka. This differs from the field order above.
	/// </summary>
	public UISprite uis_1, uis_2, uis_3, uis_4, uis_5, uis_6, uis_7, uis_8;
	public UIButtonMessage uim_1, uim_2, uim_3, uim_4, uim_5, uim_6, uim_7, uim_8;
	
	/// <summary>
	/// Awake sets this to black, overwriting any Inspector value.
	/// </summary>
	public Color close_color;


	
	
	
	// Use this for initialization
	void Awake () {
        // Each key is the field name plus "pp". The else branch resets the flag to 0, so a value
        // left in the static field from an earlier scene is not kept.
        if (PlayerPrefs.HasKey("r_vareniepp"))
        {
            r_varenie = PlayerPrefs.GetInt("r_vareniepp");
        }
		else
		{
		    r_varenie = 0;
        }

        if (PlayerPrefs.HasKey("r_iogurtpp"))
        {
            r_iogurt = PlayerPrefs.GetInt("r_iogurtpp");
        }
		else
		{
		    r_iogurt = 0;
        }

        if (PlayerPrefs.HasKey("r_blinpp"))
        {
            r_blin = PlayerPrefs.GetInt("r_blinpp");
        }
		else
		{
		    r_blin = 0;
        }

        if (PlayerPrefs.HasKey("r_kashapp"))
        {
            r_kasha = PlayerPrefs.GetInt("r_kashapp");
        }
		else
		{
		    r_kasha = 0;
        }

        if (PlayerPrefs.HasKey("r_kompotpp"))
		{
			r_kompot = PlayerPrefs.GetInt("r_kompotpp");
		}
		else
		{
		    r_kompot = 0;
        }
		
		if (PlayerPrefs.HasKey("r_morozhenoepp"))
        {
			r_morozhenoe = PlayerPrefs.GetInt("r_morozhenoepp");
		}
		else
		{
		    r_morozhenoe = 0;
        }
		
		if (PlayerPrefs.HasKey("r_sgushenkapp"))
        {
			r_sgushenka = PlayerPrefs.GetInt("r_sgushenkapp");
		}
		else
		{
		    r_sgushenka = 0;
        }
		
		if (PlayerPrefs.HasKey("r_slad_salatpp"))
        {
			r_slad_salat = PlayerPrefs.GetInt("r_slad_salatpp");
		}
		else
		{
		    r_slad_salat = 0;
        }

		close_color = new Color(0,0,0);

		// A locked slot loses its button message and turns black; an unlocked slot keeps its
		// sprite's existing colour. A stored 2 still counts as locked.
		if(r_kompot == 1)
        {
			uim_1.enabled = true;
		}
		else
        {
			uim_1.enabled = false;
			uis_1.color = close_color;
		}

		if(r_varenie == 1)
        {
			uim_2.enabled = true;
		}
		else
        {
			uim_2.enabled = false;
			uis_2.color = close_color;
		}

		if(r_slad_salat == 1)
        {
			uim_3.enabled = true;
		}
		else
        {
			uim_3.enabled = false;
			uis_3.color = close_color;
		}

		if(r_iogurt == 1)
        {
			uim_4.enabled = true;
		}
		else
        {
			uim_4.enabled = false;
			uis_4.color = close_color;
		}

		if(r_morozhenoe == 1)
        {
			uim_5.enabled = true;
		}
		else
        {
			uim_5.enabled = false;
			uis_5.color = close_color;
		}

		if(r_kasha == 1)
        {
			uim_6.enabled = true;
		}
		else
        {
			uim_6.enabled = false;
			uis_6.color = close_color;
		}

		if(r_blin == 1)
        {
			uim_7.enabled = true;
		}
		else
        {
			uim_7.enabled = false;
			uis_7.color = close_color;
		}

		if(r_sgushenka == 1)
        {
			uim_8.enabled = true;
		}
		else
        {
			uim_8.enabled = false;
			uis_8.color = close_color;
		}
	}
}
