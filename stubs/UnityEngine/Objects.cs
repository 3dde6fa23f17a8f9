// Stand-in for the Unity engine (UnityEngine), not the real one: the scene's objects and the components that
// the game's scripts call. A child moves and turns with its parent; a GUI element's screen rectangle is what it
// is hit at; a collider is a box round its object; a rigidbody moves by its velocity each frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject (source.name + "(Clone)");
			// Copies only this object's own components, unlike Unity, which also clones its
			// children.
			foreach (Component part in source.components.Skip (1)) {
				Component made = (Component)part.MemberwiseClone ();
				made.gameObject = copy;
				copy.components.Add (made);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return original is GameObject ? copy : copy.components[source.components.IndexOf ((Component)original)];
		}
	}

	public class GameObject : Object
	{
		public Transform transform;
		public List<Component> components = new List<Component> ();
		public bool activeSelf = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive (bool value) { activeSelf = value; }

		public T AddComponent<T> () where T : Component, new ()
		{
			T made = new T ();
			made.gameObject = this;
			components.Add (made);
			return made;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Quaternion localRotation = Quaternion.identity;

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
			set { localPosition = parent == null ? value : Quaternion.Inverse (parent.rotation) * (value - parent.position); }
		}

		public Quaternion rotation {
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse (parent.rotation) * value; }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Rotate (Vector3 axis, float angle) { localRotation = localRotation * Quaternion.AngleAxis (angle, axis); }

		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			Rotate (Vector3.up, yAngle);
			Rotate (Vector3.right, xAngle);
			Rotate (Vector3.forward, zAngle);
		}

		public void Translate (Vector3 translation) { position = position + rotation * translation; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ())
				Engine.coroutines.Add (routine);
		}
	}

	public abstract class GUIElement : Behaviour
	{
		public abstract Rect GetScreenRect ();

		public bool HitTest (Vector3 screenPosition) { return GetScreenRect ().Contains (screenPosition); }
	}

	public class GUITexture : GUIElement
	{
		public Rect pixelInset;

		/// <summary>
		/// Gives pixelInset alone and ignores the transform, unlike Unity, where the texture's
		/// position and scale also place it.
		/// </summary>
		public override Rect GetScreenRect () { return pixelInset; }
	}

	// Anchored at its upper left corner, as a new GUIText is: the text reaches down and right from pixelOffset.
	public class GUIText : GUIElement
	{
		public string text = "";
		public int fontSize;
		public Vector2 pixelOffset;
		public TextAlignment alignment;

		public override Rect GetScreenRect () { return new Rect (pixelOffset.x, pixelOffset.y - fontSize, text.Length * fontSize / 2f, fontSize); }
	}

	public class Collider : Component
	{
		public Vector3 size = new Vector3 (1, 1, 1);
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		// A force of one physics step on a body of mass 1.
		public void AddForce (Vector3 force) { velocity = velocity + force * Engine.step; }
	}
}
