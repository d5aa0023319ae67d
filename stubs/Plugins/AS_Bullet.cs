// Stand-in for the shooter kit's bullet: what it does on impact. It hands the hit to the AS_BulletHiter of the
// object it struck, then has it leave the hit sound at the point.
using UnityEngine;

public class AS_Bullet : MonoBehaviour
{
    public void OnImpact(RaycastHit hit)
    {
        AS_BulletHiter hiter = hit.collider.GetComponent<AS_BulletHiter>();
        hiter.OnHit(hit, this);
        hiter.AddAudio(hit.point);
    }
}
