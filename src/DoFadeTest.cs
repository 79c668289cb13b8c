/*
 * On each left mouse click, alternates two tween states on whichever of two optional targets are
 * set. The counter make is the only state they share, and its parity picks the state. On odd
 * clicks transform1 dips slightly and springs back while transform2's Image fades to half alpha.
 * On even clicks transform1 scales to currSize and the Image fades out.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
 

public class DoFadeTest : MonoBehaviour
{

    public float _time = 0.4f;
    public Transform transform1;
    public Transform transform2;
    
    public Transform transform3;
    int make;

    public float currSize;
    public float currSize1;
    public float currSize2;
    public float currSize3;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
       
        if (Input.GetMouseButtonDown(0))
        {
            make++;
            if (transform1)
            {
                // The first click makes make 1, so it takes this branch; the second click takes
                // the other.
                if (make % 2 == 1)
                {
                    float tt = 0.98f;
                    Tweener dt = transform1
                       .DOScale(new Vector3(1f * tt, 1f * tt, 1f * tt), _time * 3f / 4f)
                       .SetEase(Ease.OutBack);

                    // This runs after the dip, so the two steps together last _time. With 0.4, the
                    // dip takes 0.3 and the return takes 0.1.
                    dt.onComplete = () => { transform1.DOScale(new Vector3(1f , 1f , 1f), _time   / 4f ).SetEase(Ease.InQuad ); };
                }
                else
                {
                    // currSize scales all three axes equally; at 0, the field's default value, the
                    // object shrinks to nothing.
                    transform1
                    .DOScale(new Vector3(1f * currSize, 1f * currSize, 1f * currSize), _time * 3f/4f)
                    .SetEase(Ease.InBack);
                }
            }

            if (transform2)
            {
                if (make % 2 == 1)
                {
                   
                    Tween dt=transform2 .GetComponent<Image>()
                    .DOFade( 0.5f, _time );
                    
                }
                else
                {
                  
                    transform2.GetComponent<Image>()
                    .DOFade( 0f, _time )
                    .SetEase(Ease.InBack);
                     
                }
            }
         }
    }

    void OnClick()
    {
        
        print("sss");
    }
}
