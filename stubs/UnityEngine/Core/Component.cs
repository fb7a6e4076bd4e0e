// Engine stand-in: Component, Behaviour and the shortcuts to a GameObject's other components.
namespace UnityEngine {
	public class Component : Object {
		protected Component() {
		}

		private GameObject owner;

		internal virtual void Attach(GameObject go) {
			owner = go;
		}

		public override string name {
			get { return owner != null ? owner.name : base.name; }
			set { if (owner != null) owner.name = value; else base.name = value; }
		}

		public GameObject gameObject {
			get { return owner; }
		}

		public Transform transform {
			get { return owner.transform; }
		}

		public string tag {
			get { return owner.tag; }
			set { owner.tag = value; }
		}

		public Renderer renderer {
			get { return owner.GetComponent<Renderer>(); }
		}

		public AudioSource audio {
			get { return owner.GetComponent<AudioSource>(); }
		}

		public Animation animation {
			get { return owner.GetComponent<Animation>(); }
		}

		public Camera camera {
			get { return owner.GetComponent<Camera>(); }
		}

		public Light light {
			get { return owner.GetComponent<Light>(); }
		}

		public Collider collider {
			get { return owner.GetComponent<Collider>(); }
		}

		public GUIText guiText {
			get { return owner.GetComponent<GUIText>(); }
		}

		public T GetComponent<T>() where T : Component {
			return owner.GetComponent<T>();
		}

		public T[] GetComponents<T>() where T : Component {
			return owner.GetComponents<T>();
		}

		public T[] GetComponentsInChildren<T>() where T : Component {
			return owner.GetComponentsInChildren<T>();
		}

		public void SendMessage(string methodName, SendMessageOptions options) {
			owner.SendMessage(methodName, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options) {
			owner.SendMessage(methodName, value, options);
		}
	}

	public class Behaviour : Component {
		protected Behaviour() {
		}

		internal bool enabledFlag = true;

		/// <summary>Turning a live behaviour on or off sends OnEnable or OnDisable.</summary>
		public bool enabled {
			get { return enabledFlag; }
			set {
				if (enabledFlag == value) {
					return;
				}
				bool wasLive = IsLive;
				enabledFlag = value;
				if (!value && this is NavMeshAgent agent) {
					agent.Disabled();
				}
				EngineHost.EnabledChanged(this, wasLive);
			}
		}

		/// <summary>Awake has run, the behaviour is enabled and its object active.</summary>
		internal bool IsLive {
			get { return enabledFlag && !destroyed && gameObject != null && gameObject.activeInHierarchy && EngineHost.HasAwoken(this); }
		}
	}
}
