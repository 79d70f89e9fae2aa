// The scenes, built in code as Unity would load them from its scene files: the objects, their scripts
// and the inspector's values. Art that the scenes would hold is a blank placeholder named after its field.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	public const int Levels = 30;
	static readonly string[] sides = { "FL", "FR", "RL", "RR" };

	// The build list, in order: Application.loadedLevel is the index.
	public static string[] Names()
	{
		List<string> names = new List<string> { "intro", "MainMenu", "levelseçme" };
		for (int n = 1; n <= Levels; n++)
			names.Add("level" + n);
		names.Add("free");
		return names.ToArray();
	}

	public static void Build(string scene)
	{
		Console.Out.WriteLine("scene: " + scene);
		if (scene == "intro")
			new GameObject("intro").AddComponent<intro>();
		else if (scene == "MainMenu")
		{
			GameObject menu = new GameObject("menu");
			menu.AddComponent<mainmenu>();
			menu.AddComponent<timescale>();
			Tracked(scene).AddComponent<admobreklam>();
		}
		else if (scene == "levelseçme")
		{
			levelsecme2 select = new GameObject("levelselect").AddComponent<levelsecme2>();
			select.loadingGui = new GameObject("loading").AddComponent<GUIText>();
			select.loadingGui.text = "Loading...";
			Tracked(scene).AddComponent<AdmobInitializer>();
		}
		else
			Level(scene == "free" ? 0 : int.Parse(scene.Substring("level".Length)));
		foreach (GameObject o in Engine.objects)
			foreach (Component c in o.components)
				Placeholders(c);
	}

	// The analytics object and the screen's PageViewTracker; the ads go on the tracker's object.
	static GameObject Tracked(string screen)
	{
		new GameObject("analytics").AddComponent<GoogleAnalytics>();
		GameObject tracker = new GameObject("tracker");
		tracker.AddComponent<PageViewTracker>().sayfaAdi = screen;
		return tracker;
	}

	// levelN for n = 1..30, or the free drive for n = 0.
	static void Level(int n)
	{
		bool free = n == 0;
		GameObject car = new GameObject("car");
		car.tag = "Player";
		car.AddComponent<Rigidbody>();
		car.AddComponent<AudioSource>();
		CarControleScript control = car.AddComponent<CarControleScript>();
		car.AddComponent<carpma>();
		WheelCollider[] wheels = new WheelCollider[4];
		for (int i = 0; i < 4; i++)
		{
			GameObject wheel = new GameObject("wheel" + sides[i]);
			wheel.transform.position = new Vector3(i % 2 == 0 ? -0.8f : 0.8f, 0.5f, i < 2 ? 1.3f : -1.3f);
			wheels[i] = wheel.AddComponent<WheelCollider>();
			wheels[i].radius = 0.4f;
			wheels[i].suspensionDistance = 0.2f;
			GameObject mesh = new GameObject("mesh" + sides[i]);
			mesh.transform.position = wheel.transform.position;
			mesh.AddComponent<WheelVisual>().myWheelCollider = wheels[i];
			Set(control, "wheel" + sides[i], wheels[i]);
			Set(control, "wheel" + sides[i] + "Trans", mesh.transform);
		}

		GameObject controls = new GameObject("controls");
		controls.AddComponent<timescale>();
		if (free)
			controls.AddComponent<direksiyon2>();
		else
		{
			// Unity sets no order between scripts; the pause menu's Update runs before the timer's.
			controls.AddComponent<pausemenu>().switchDegis = n;
			zamanlama timer = controls.AddComponent<zamanlama>();
			timer.timer = 60;
			timer.guitime = new GameObject("timer").AddComponent<GUIText>();
			controls.AddComponent<direksiyon>();
			gazfrenbuton pedals = controls.AddComponent<gazfrenbuton>();
			for (int i = 0; i < 4; i++)
				Set(pedals, "wheel" + sides[i], wheels[i]);
		}
		controls.AddComponent<AudioSource>();
		controls.AddComponent<korna>();
		ayna mirror = controls.AddComponent<ayna>();
		for (int i = 1; i <= 4; i++)
			Set(mirror, "cam" + i, new GameObject("cam" + i).AddComponent<Camera>());

		new GameObject("steeringwheel").AddComponent<direksiyondöndür>();
		if (free)
		{
			Pedal<gaz>("gaz", new Rect(1110, 40, 150, 300));
			Pedal<fren>("fren", new Rect(940, 40, 150, 150));
		}
		else
		{
			new GameObject("pause").AddComponent<pausemenuacma>();
			parkettiscripti spot = new GameObject("parkspot").AddComponent<parkettiscripti>();
			spot.switchDegis = n;
			spot.levelName = "level" + n + "yildiz";
			spot.levelNext = n < Levels ? "level" + (n + 1) : "levelseçme";
		}
		new GameObject("cone").tag = "Item";
	}

	// A GUITexture pedal with its screen rect (origin bottom-left) and its script.
	static void Pedal<T>(string name, Rect screenRect) where T : Component, new()
	{
		GameObject pedal = new GameObject(name);
		GUITexture texture = pedal.AddComponent<GUITexture>();
		texture.pixelInset = screenRect;
		Set(pedal.AddComponent<T>(), "buton", texture);
	}

	static void Placeholders(Component c)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			if ((f.FieldType == typeof(Texture2D) || f.FieldType == typeof(GUISkin) || f.FieldType == typeof(AudioClip)) && f.GetValue(c) == null)
			{
				UnityEngine.Object art = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
				art.name = f.Name;
				f.SetValue(c, art);
			}
	}

	// Sets a public field or property by name, as the inspector does.
	public static void Set(object target, string member, object value)
	{
		Type type = target.GetType();
		FieldInfo field = type.GetField(member);
		if (field != null)
			field.SetValue(target, value);
		else
			type.GetProperty(member).SetValue(target, value);
	}
}
