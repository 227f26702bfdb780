using UnityEngine;

public partial class SafariMainLoop : MonoBehaviour
{
    // TEMPORARY placeholders, being written under issue 5.
    public virtual void CanyonRunUpdate() { }
    public virtual void Area1Update() { }
    public virtual void BirdUpdate() { }
    public virtual void Crocodile() { }
    public virtual void Area1Init() { }
    public virtual void MeerCatSpwn() { }
    public virtual void MonkeySpwn() { }
}
