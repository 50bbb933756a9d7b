/*
 * Hides lock overlays for entries 2 through 50 based on saved progress: every frame Update reads
 * the PlayerPrefs integer key LockN for each N and deactivates the matching LockN object when the
 * stored value is exactly 1. A missing key reads as 0, so every lock starts visible on a fresh
 * install. Nothing here ever reactivates a lock, so clearing a key at runtime only takes effect
 * after the objects are reloaded. Keys Lock2 to Lock5 are written by PlayerPref1 and Playerpref2
 * to Playerpref4 on a Birds collision.
 */
using UnityEngine;

public class LockButtons : MonoBehaviour 
{

    /// <summary>
    /// There is no Lock1; numbering starts at 2, and each field is paired with the PlayerPrefs key
    /// whose string matches its name.
    /// </summary>
    public GameObject Lock2;
    public GameObject Lock3;
    public GameObject Lock4;
    public GameObject Lock5;
    public GameObject Lock6;
    public GameObject Lock7;
    public GameObject Lock8;
    public GameObject Lock9;
    public GameObject Lock10;
    
    /// <summary>
    /// Fields are assigned in the Inspector; one left empty is fine only while its key stays below
    /// 1, because SetActive on an unassigned reference throws and aborts the rest of that frame's
    /// checks.
    /// </summary>
    public GameObject Lock11;
    public GameObject Lock12;
    public GameObject Lock13;
    public GameObject Lock14;
    public GameObject Lock15;
    public GameObject Lock16;
    public GameObject Lock17;
    public GameObject Lock18;
    public GameObject Lock19;
    public GameObject Lock20;
    public GameObject Lock21;
    public GameObject Lock22;
    public GameObject Lock23;
    public GameObject Lock24;
    public GameObject Lock25;
    public GameObject Lock26;
    public GameObject Lock27;
    public GameObject Lock28;
    public GameObject Lock29;
    public GameObject Lock30;
    
    public GameObject Lock31;
    public GameObject Lock32;
    public GameObject Lock33;
    public GameObject Lock34;
    public GameObject Lock35;
    public GameObject Lock36;
    public GameObject Lock37;
    public GameObject Lock38;
    public GameObject Lock39;
    public GameObject Lock40;
    public GameObject Lock41;
    public GameObject Lock42;
    public GameObject Lock43;
    public GameObject Lock44;
    public GameObject Lock45;
    public GameObject Lock46;
    public GameObject Lock47;
    public GameObject Lock48;
    public GameObject Lock49;
    public GameObject Lock50;

    /// <summary>
    /// The keys are read every frame rather than once; deactivating an already inactive object is
    /// harmless, so a lock saved as 1 partway through a scene disappears on the next frame.
    /// </summary>
    void Update()
    {
        // Only the value 1 hides a lock; a stored 2 or -1 leaves it visible, as does the default 0
        // for a key never saved.
        if (PlayerPrefs.GetInt("Lock2") == 1)
        {
            Lock2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock3") == 1)
        {
            Lock3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock4") == 1)
        {
            Lock4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock5") == 1)
        {
            Lock5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock6") == 1)
        {
            Lock6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock7") == 1)
        {
            Lock7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock8") == 1)
        {
            Lock8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock9") == 1)
        {
            Lock9.SetActive(false);
        }
        // Checks run in ascending order with no early exit, so each lock is decided on its own key
        // alone; hiding Lock10 does not depend on Lock9.
        if (PlayerPrefs.GetInt("Lock10") == 1)
        {
            Lock10.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock11") == 1)
        {
            Lock11.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock12") == 1)
        {
            Lock12.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock13") == 1)
        {
            Lock13.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock14") == 1)
        {
            Lock14.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock15") == 1)
        {
            Lock15.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock16") == 1)
        {
            Lock16.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock17") == 1)
        {
            Lock17.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock18") == 1)
        {
            Lock18.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock19") == 1)
        {
            Lock19.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock20") == 1)
        {
            Lock20.SetActive(false);
        }
        // Lock20 is tested a second time here; when its key is 1 the object is already inactive,
        // so this pass changes nothing.
        if (PlayerPrefs.GetInt("Lock20") == 1)
        {
            Lock20.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock21") == 1)
        {
            Lock21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock22") == 1)
        {
            Lock22.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock23") == 1)
        {
            Lock23.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock24") == 1)
        {
            Lock24.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock25") == 1)
        {
            Lock25.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock26") == 1)
        {
            Lock26.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock27") == 1)
        {
            Lock27.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock28") == 1)
        {
            Lock28.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock29") == 1)
        {
            Lock29.SetActive(false);
        }
        // Example: if only Lock30 is saved as 1, this frame hides Lock30 while Lock2 through
        // Lock29 and Lock31 onward stay as they were.
        if (PlayerPrefs.GetInt("Lock30") == 1)
        {
            Lock30.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock31") == 1)
        {
            Lock31.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock32") == 1)
        {
            Lock32.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock33") == 1)
        {
            Lock33.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock34") == 1)
        {
            Lock34.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock35") == 1)
        {
            Lock35.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock36") == 1)
        {
            Lock36.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock37") == 1)
        {
            Lock37.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock38") == 1)
        {
            Lock38.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock39") == 1)
        {
            Lock39.SetActive(false);
        }
        // Because PlayerPrefs is read here rather than cached, a key written by any script earlier
        // in the same session is picked up without a save call.
        if (PlayerPrefs.GetInt("Lock40") == 1)
        {
            Lock40.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock41") == 1)
        {
            Lock41.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock42") == 1)
        {
            Lock42.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock43") == 1)
        {
            Lock43.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock44") == 1)
        {
            Lock44.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock45") == 1)
        {
            Lock45.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock46") == 1)
        {
            Lock46.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock47") == 1)
        {
            Lock47.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock48") == 1)
        {
            Lock48.SetActive(false);
        }
        if (PlayerPrefs.GetInt("Lock49") == 1)
        {
            Lock49.SetActive(false);
        }
        // Lock50 is the last entry; adding entry 51 needs a new field, an Inspector assignment and
        // a matching check here.
        if (PlayerPrefs.GetInt("Lock50") == 1)
        {
            Lock50.SetActive(false);
        }
    }
	
}
