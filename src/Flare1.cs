/*
 * Turns a sprite to face the camera and scales it by how directly the machine's up axis points
 * along the camera's view, hiding it below a dot product of 0.95. All instances share one camera,
 * so SetCamera must be called before any Update.
 */
using UnityEngine;

public class Flare1 : MonoBehaviour
{
    public static void SetCamera(CameraBehaviour _camobj)
    {
        Flare1.camobj = _camobj;
    }

    public void SetMachine(GameObject _machobj)
    {
        this.machine = _machobj;
    }

    private void Update()
    {
        if (this.isInvisible)
        {
            return;
        }
        base.transform.rotation = Flare1.camobj.transform.rotation;
        float dot = Vector3.Dot(this.machine.transform.up, Flare1.camobj.transform.forward);
        if (dot > 0.95f)
        {
            // Maps 0.95 to 1 onto 0 to 1 and squares the result: a dot of 0.975 gives 0.5 and a
            // scale of 1.5 by 1.
            dot = (dot - 0.95f) / 0.05f;
            base.transform.localScale = new Vector3(6f * dot * dot, 4f * dot * dot, 1f);
        }
        else
        {
            base.transform.localScale = Vector3.zero;
        }
    }

    private void OnBecameInvisible()
    {
        this.isInvisible = true;
    }

    private void OnBecameVisible()
    {
        this.isInvisible = false;
    }

    private static CameraBehaviour camobj;

    private GameObject machine;

    private bool isInvisible;
}
