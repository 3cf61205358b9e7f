/// <summary>
/// Start and Update are empty, so the component adds no behaviour of its own.
/// </summary>
public class IdleBehaviour : UnityEngine.MonoBehaviour
{
	public void Start ()
	{
	}
	public void Update ()
	{
	}
}
