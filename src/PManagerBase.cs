/*
 * Base for managers; its constructor adds each new instance to the container.
 */
using UnityEngine;

public class PManagerBase
{
    public PManagerBase()
    {
        PManagerContainer.Instance.addManager(this);
    }

    public virtual void Update()
    {
    }
}
