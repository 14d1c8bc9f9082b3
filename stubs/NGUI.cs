// Stand-in for the NGUI widget kit: each widget only holds what is set on it.
using UnityEngine;

public class UILabel : MonoBehaviour { public string text; }
public class UISprite : MonoBehaviour { public UIAtlas atlas; public string spriteName; }
public class UISlider : MonoBehaviour { public float value; }
public class UIAtlas : MonoBehaviour { public UIAtlas replacement; }
