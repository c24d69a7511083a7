using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Delay : MonoBehaviour
{
    /// <summary>
    /// Seconds to wait after hitting a "Finish"-tagged object before the scene reloads; the
    /// constructor sets 2.
    /// </summary>
    public float delay;

    public Delay()
    {
        this.delay = 2f;
    }

    public virtual void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Finish")
        {
            // Each such collision starts its own coroutine, so repeated hits schedule repeated
            // reloads.
            this.StartCoroutine(this.TimeFreeze());
        }
    }

    public virtual void Restart()
    {
        Application.LoadLevel("Scene1");
    }

    public virtual IEnumerator TimeFreeze()
    {
        // WaitForSeconds counts scaled time, so a zero timeScale stalls the reload.
        yield return new WaitForSeconds(this.delay);
        this.Restart();
    }

    public virtual void Main()
    {
    }
}
