/*
 * At start, and only if queues is not null, sets the first shared material's render queue to
 * queue, then gives material i the value queues[i] for each matching index, so queues[0] wins over
 * queue.
 */
using UnityEngine;

[RequireComponent(typeof(Renderer))]
[AddComponentMenu("Effects/SetRenderQueue")]
public class SetRenderQueue : MonoBehaviour
{
    public int[] queues;
    public int queue = 1;
    protected void Start()
    {
        if (renderer && renderer.sharedMaterial && queues != null)
        {
            renderer.sharedMaterial.renderQueue = queue;
            for (int i = 0; i < queues.Length && i < renderer.sharedMaterials.Length; ++i)
                renderer.sharedMaterials[i].renderQueue = queues[i];
        }
    }
}
