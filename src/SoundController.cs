/*
 * Looks up a string key and plays the clip of the matching inspector-assigned AudioSource with
 * PlayOneShot, so repeated calls overlap rather than restart the sound. Keys that match no case
 * are ignored silently. A few sources get a random pitch on each call.
 */
using UnityEngine;

public class SoundController : MonoBehaviour {

    public AudioSource jump, splash, splash2, cubeImpact, buttonSound, purchase, error, gem, camera, fail;

    public void PlaySound(string soundName) {
        switch (soundName) {

            // The key "slam" plays the jump source, not a source of its own.
            case "slam":
                jump.PlayOneShot(jump.clip);
                break;
            case "splash1":
                // The pitch stays set on the source after this call, so each splash takes the last
                // value drawn, somewhere from 0.4 to 0.9.
                splash.pitch = Random.Range(0.4f, 0.9f);
                splash.PlayOneShot(splash.clip);
                break;
            case "splash2":
                splash2.pitch = Random.Range(1.1f, 1.6f);
                splash2.PlayOneShot(splash2.clip);
                break;
            case "cubeImpact":
                cubeImpact.PlayOneShot(cubeImpact.clip);
                break;
            case "buttonSound":
                // This slight upward pitch variation keeps repeated button clicks from sounding
                // identical.
                buttonSound.pitch = Random.Range(1.3f, 1.6f);
                buttonSound.PlayOneShot(buttonSound.clip);
                break;
            case "purchase":
                purchase.PlayOneShot(purchase.clip);
                break;
            case "error":
                error.PlayOneShot(error.clip);
                break;
            case "gem":
                gem.PlayOneShot(gem.clip);
                break;
            case "camera":
                camera.PlayOneShot(camera.clip);
                break;
            case "fail":
                fail.PlayOneShot(fail.clip);
                break;
        }
    }
}
