/*
 * Works like the Flare1 sprite but with a narrower 0.97 threshold, a width that grows with the
 * square, and a height that grows linearly from 0.36 to 0.6. SetCamera has to run before any
 * Update.
 */
using UnityEngine;

public class Flare2 : MonoBehaviour
{
    public static void SetCamera(CameraBehaviour _camobj)
    {
        Flare2.camobj = _camobj;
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
        base.transform.rotation = Flare2.camobj.transform.rotation;
        float dot = Vector3.Dot(this.machine.transform.up, Flare2.camobj.transform.forward);
        if (dot > 0.97f)
        {
            // A dot of 0.985 maps to 0.5, which gives a scale of 1.875 by 0.48.
            dot = (dot - 0.97f) / 0.03f;
            base.transform.localScale = new Vector3(7.5f * dot * dot, 0.36f + 0.24f * dot, 1f);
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
