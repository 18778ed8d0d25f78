/*
 * Makes a sprite draggable with the mouse and turns a drop inside a fixed world-space rectangle
 * into a step of the current scene, with behaviour chosen by the GameObject's name. OnMouseDown
 * stores the grab offset, lifts the sprite's sorting order, pauses its iTween animations and moves
 * the shared "Arrow" hint with downArrow. OnMouseDrag follows the cursor and, on a valid drop,
 * removes this component and the collider, hides the arrow, calls the scene object's step method
 * and clears the item's GameManager.Instance flag. OnMouseUp snaps an unplaced item back to its
 * Start position and order.
 */
using UnityEngine;
using System;


/// <summary>
/// OnMouse callbacks fire only on objects with a collider, so the BoxCollider is required here;
/// destroying it after a successful drop is what stops further dragging of the item.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
    /// <summary>
    /// Private and not written anywhere in this class, so it keeps its default value; only its z is
    /// read, as the depth passed to ScreenToWorldPoint in OnMouseDown and OnMouseDrag.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// Set on mouse down as object position minus cursor world point, then added back on every drag
    /// frame so the object keeps the same distance from the cursor instead of jumping its centre
    /// onto it.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Rest position captured in Start; OnMouseUp writes it back to the transform, which is how an
    /// item that was not dropped in its zone returns home.
    /// </summary>
    public Vector3 pos;

    /// <summary>
    /// Raised on press, on each drag frame and on release, each only when at least one handler is
    /// subscribed; they fire before the name-specific handling in the same callback.
    /// </summary>
    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;

    /// <summary>
    /// Sorting order read from the tk2dSprite in Start and restored in OnMouseUp, undoing the
    /// raised order set while dragging.
    /// </summary>
    public int sortOrder;

    /// <summary>
    /// Runs before the first mouse event, so pos and sortOrder hold the scene's initial layout; the
    /// object must also carry a tk2dSprite or the GetComponent call here fails.
    /// </summary>
    void Start()
    {
        pos = transform.position;
        sortOrder = GetComponent<tk2dSprite>().SortingOrder;
    }

    /// <summary>
    /// Each name branch below is independent; for every item except "iron" and "knife" it also
    /// requires that item's GameManager.Instance flag, so an item whose flag is false is still
    /// draggable but gets no arrow, order change or pause.
    /// </summary>
    void  OnMouseDown()
    {
        // Worked example: object at (1, 0, 0) and cursor mapping to (1.5, 0.2) gives offset (-0.5,
        // -0.2, 0); moving the cursor to (3, 1) later places the object at (2.5, 0.8).
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y,  screenPoint.z));

        // The event is raised before the branches, so subscribers see the press before the sorting
        // order or the arrow change.
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
            Debug.Log("a");

        // Pressing the iron freezes its own animation and restarts the cloth's; OnMouseUp reverses
        // both, so the cloth only animates while the iron is held.
        if (gameObject.transform.name == "iron")
        {
            GameObject.Find("iron").GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-2.32f, -1.6f);
            iTween.Pause(GameObject.Find("iron"));

            iTween.Resume(GameObject.Find("cloth"));
        }

        // Yellow is lifted to order 100 while the other items use 30, and it is shrunk to 0.8
        // local scale in 0.01 seconds, an almost instant change that OnMouseUp undoes by scaling
        // back to 1.
        if (gameObject.transform.name == "yellow"&&GameManager.Instance.dress1)
        {
            GameObject.Find("yellow").GetComponent<tk2dSprite>().SortingOrder = 100;
            downArrow(-1.12f, -1.12f);
            iTween.Pause(GameObject.Find("yellow"));
            iTween.ScaleTo(GameObject.Find("yellow"), iTween.Hash("x", 0.8f, "y", 0.8f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }

        // Green, brown, cloth and cloth1 follow the same pattern as yellow: order 30, arrow at a
        // fixed spot, pause, and shrink to 0.8 local scale.
        if (gameObject.transform.name == "green" && GameManager.Instance.dress2)
        {
            Debug.Log("IN");
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-1.12f, -1.12f);
            iTween.Pause(GameObject.Find("green"));
            iTween.ScaleTo(GameObject.Find("green"), iTween.Hash("x", 0.8f, "y", 0.8f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }

        if (gameObject.transform.name == "brown" && GameManager.Instance.dress3)
        {
            Debug.Log("IN");
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-1.12f, -1.12f);
            iTween.Pause(GameObject.Find("brown"));
            iTween.ScaleTo(GameObject.Find("brown"), iTween.Hash("x", 0.8f, "y", 0.8f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }

        // Shoes put the arrow at the same point as cloth and cloth1, (3.10, -1.26), but unlike
        // those two it is not scaled down.
        if (gameObject.transform.name == "shoes" && GameManager.Instance.dress4)
        {
            Debug.Log("IN");
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(3.10f, -1.26f);
            iTween.Pause(GameObject.Find("shoes"));
        }
        if (gameObject.transform.name == "cloth" && GameManager.Instance.dress5 )
        {
            Debug.Log("IN");
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(3.10f, -1.26f);
            iTween.Pause(GameObject.Find("cloth"));
            iTween.ScaleTo(GameObject.Find("cloth"), iTween.Hash("x", 0.8f, "y", 0.8f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }
        if (gameObject.transform.name == "cloth1" && GameManager.Instance.dress6)
        {
            Debug.Log("IN");
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(3.10f, -1.26f);
            iTween.Pause(GameObject.Find("cloth1"));
            iTween.ScaleTo(GameObject.Find("cloth1"), iTween.Hash("x", 0.8f, "y", 0.8f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }
        // The bottles and b1 to b4 share one arrow point, (-0.5, -0.95), and no scaling; each is
        // gated by its own dress7 to dress12 flag.
        if (gameObject.transform.name == "pbottle" && GameManager.Instance.dress7)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-0.5f, -0.95f);
            iTween.Pause(GameObject.Find("pbottle"));
        }
        if (gameObject.transform.name == "gbottle" && GameManager.Instance.dress8)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-0.5f, -0.95f);
            iTween.Pause(GameObject.Find("gbottle"));
        }
        if (gameObject.transform.name == "b1" && GameManager.Instance.dress9)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-0.5f, -0.95f);
            iTween.Pause(GameObject.Find("b1"));
        }
        if (gameObject.transform.name == "b2" && GameManager.Instance.dress10)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-0.5f, -0.95f);
            iTween.Pause(GameObject.Find("b2"));
        }
        if (gameObject.transform.name == "b3" && GameManager.Instance.dress11)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-0.5f, -0.95f);
            iTween.Pause(GameObject.Find("b3"));
        }
        if (gameObject.transform.name == "b4" && GameManager.Instance.dress12)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(-0.5f, -0.95f);
            iTween.Pause(GameObject.Find("b4"));
        }
        // Items i1 to i5 share the arrow point (3.47, 0.29); i1 to i3 check k1 to k3, while i4
        // checks k5 and i5 checks k6, and the same pairing is used in OnMouseDrag and OnMouseUp.
        if (gameObject.transform.name == "i1" &&  GameManager.Instance.k1)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(3.47f, 0.29f);
            iTween.Pause(GameObject.Find("i1"));
        }
        if (gameObject.transform.name == "i2" &&  GameManager.Instance.k2)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(3.47f, 0.29f);
            iTween.Pause(GameObject.Find("i2"));
        }
        if (gameObject.transform.name == "i3" &&  GameManager.Instance.k3)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(3.47f, 0.29f);
            iTween.Pause(GameObject.Find("i3"));
        }
        if (gameObject.transform.name == "i4" &&  GameManager.Instance.k5)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(3.47f, 0.29f);
            iTween.Pause(GameObject.Find("i4"));
        }
        if (gameObject.transform.name == "i5" &&  GameManager.Instance.k6)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            downArrow(3.47f, 0.29f);
            iTween.Pause(GameObject.Find("i5"));
        }
        // The knife has no GameManager flag, so this branch runs on every press; its order 35 is
        // applied through a name lookup rather than through this object's own sprite.
        if (gameObject.transform.name == "knife")
        {
            GameObject.Find("knife").GetComponent<tk2dSprite>().SortingOrder = 35;
            downArrow(-1.26f, -1.50f);
            iTween.Pause(GameObject.Find("knife"));
        }
    }

    /// <summary>
    /// Called every frame while the button is held after a press on this collider; the position is
    /// updated first and each name branch then tests the new position against its drop rectangle.
    /// </summary>
    void OnMouseDrag()
    {

        // Mouse x and y are in screen pixels; the z component is the depth used for the conversion
        // to world space.
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y,  screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        // Z is forced to 0 so the sprite stays on the same plane whatever the camera conversion
        // returns.
        gameObject.transform.position = new Vector3(curPosition.x, curPosition.y, 0);
        // Raised after the unclamped move but before the iron clamp below, so for the iron a
        // subscriber can see a position the clamp then changes.
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }

        //iron
        if ( gameObject.transform.name == "iron")
        {
            // Keeps the iron on a narrow strip: x within -4.24 to -1.65 and y within -0.68 to
            // -0.6, whatever the cursor does.
            gameObject.transform.position = new Vector3(Mathf.Clamp(curPosition.x, -4.24f, -1.65f), Mathf.Clamp(curPosition.y, -0.68f, -0.6f), 0);
        }
        if (gameObject.transform.name == "iron")
        {

            // Because of the clamp, y always lies between -1.10 and -0.55 and x always stays below
            // -1.38, so in practice only x > -2.83 decides. Example: cursor at (-2.0, -3.0) clamps
            // to (-2.0, -0.68) and is inside; cursor at (-3.5, 0) clamps to (-3.5, -0.6) and
            // reaches the Stop below.
            if (gameObject.transform.position.x > -2.83f)
            {
                if (gameObject.transform.position.y > -1.10f)
                {
                    if (gameObject.transform.position.x < -1.38f)
                    {
                        if (gameObject.transform.position.y < -0.55f)
                        {


                            // Pausing every drag frame keeps the iron's own animation frozen while
                            // it is over the cloth.
                            iTween.Pause(GameObject.Find("iron"));

                            // While the cloth's local x scale is under 1.55 it keeps being tweened
                            // toward 1.8 over 3 seconds; once a frame finds it at 1.55 or more,
                            // the else branch ends the ironing step.
                            if (GameObject.Find("cloth").transform.localScale.x < 1.55f)
                            {
                                iTween.ScaleTo(GameObject.Find("cloth"), iTween.Hash("x", 1.8f, "time", 3f, "easetype", iTween.EaseType.easeOutQuart));
                                // Resumes the "scale" tweens on the cloth, since OnMouseUp pauses
                                // them on release.
                                iTween.Resume(GameObject.Find("cloth"), "scale");
                                print("in the cloth's if scale condition");
                            }
                            else
                            {
                                
                                // Completing the step: the arrow goes fully transparent, the iron
                                // loses this component and its collider so it can no longer be
                                // dragged or snapped back, and scene4 is told to continue via
                                // clothmove.
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                                Destroy(GameObject.Find("iron").GetComponent<Drag>());
                                Destroy(GameObject.Find("iron").GetComponent<BoxCollider>());
                                GameObject.Find("scene4").GetComponent<scene4>().clothmove();
                            }


                        }
                        else
                        {
                            // Any frame where the iron leaves the rectangle stops the cloth's
                            // tweens, so progress in scale holds only while the iron stays over
                            // it.
                            iTween.Stop(GameObject.Find("cloth"));
                        }

                    }
                    
                    else
                    {
                        iTween.Stop(GameObject.Find("cloth"));
                    }


                }
                
                else
                {
                    iTween.Stop(GameObject.Find("cloth"));
                }
            }
            
            else
            {
                iTween.Stop(GameObject.Find("cloth"));
            }
        }
        //dresses
        if (gameObject.transform.name == "yellow")
        {

            // Yellow's drop rectangle: x between -3.47 and -0.4 and y between -3.25 and -2; green
            // and brown use the same x range with a lower top edge of -2.10.
            if (gameObject.transform.position.x > -3.47f)
            {
                if (gameObject.transform.position.y > -3.25f)
                {
                    if (gameObject.transform.position.x < -0.4f)
                    {
                        // The flag check keeps the step from firing again once it has been cleared
                        // below, even within the same drag before the destroys take effect.
                        if (gameObject.transform.position.y < -2f && GameManager.Instance.dress1)
                        {
                            // Destroy runs at the end of the frame, so the remaining lines still
                            // execute; afterwards no mouse callbacks reach this item, so OnMouseUp
                            // never snaps it back and it stays where it was dropped.
                            Destroy(GameObject.Find("yellow").GetComponent<Drag>());
                            Destroy(GameObject.Find("yellow").GetComponent<BoxCollider>());
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene5").GetComponent<scene5>().YellowStep();
                            // Clearing the flag also turns off this item's branches in OnMouseDown
                            // and OnMouseUp.
                            GameManager.Instance.dress1 = false;
                            // Order 6 is set after the step call, so it overrides the raised drag
                            // order and is the item's final layer.
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        // Same rectangle as yellow except y must be below -2.10; unlike yellow, green also pauses
        // its tweens on drop.
        if (gameObject.transform.name == "green")
        {

            if (gameObject.transform.position.x > -3.47f)
            {
                if (gameObject.transform.position.y > -3.25f)
                {
                    if (gameObject.transform.position.x < -0.4f)
                    {
                        if (gameObject.transform.position.y < -2.10f && GameManager.Instance.dress2)
                        {
                            Destroy(GameObject.Find("green").GetComponent<Drag>());
                            Destroy(GameObject.Find("green").GetComponent<BoxCollider>());
                            // Pausing here freezes any tween still running on the item when it is
                            // placed.
                            iTween.Pause(GameObject.Find("green"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene5").GetComponent<scene5>().GreenStep();
                            GameManager.Instance.dress2 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        // Identical to the green branch apart from the name, the dress3 flag and the scene5 method
        // called.
        if (gameObject.transform.name == "brown")
        {

            if (gameObject.transform.position.x > -3.47f)
            {
                if (gameObject.transform.position.y > -3.25f)
                {
                    if (gameObject.transform.position.x < -0.4f)
                    {
                        if (gameObject.transform.position.y < -2.10f && GameManager.Instance.dress3)
                        {
                            Destroy(GameObject.Find("brown").GetComponent<Drag>());
                            Destroy(GameObject.Find("brown").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("brown"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene5").GetComponent<scene5>().BrownStep();
                            GameManager.Instance.dress3 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }


        //shoes
        if (gameObject.transform.name == "shoes")
        {
            // Shoes, cloth and cloth1 share one rectangle: x between 1.77 and 4.56 and y between
            // -3.23 and -1.46, and each calls its own method on the "scene6" object.
            if (gameObject.transform.position.x > 1.77f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 4.56f)
                    {
                        if (gameObject.transform.position.y < -1.46f && GameManager.Instance.dress4)
                        {

                            Destroy(GameObject.Find("shoes").GetComponent<Drag>());
                            Destroy(GameObject.Find("shoes").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("shoes"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            // The step call follows the component and collider destroys, so the
                            // scene method runs while this script's remaining lines are still to
                            // execute in the same frame.
                            GameObject.Find("scene6").GetComponent<scene6>().ShoesStep();
                            GameManager.Instance.dress4 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        // The name "cloth" also appears in the iron branches, which scale, pause, resume and stop
        // tweens on the object found by that name; this branch handles it when it is dragged
        // itself under the dress5 flag.
        if (gameObject.transform.name == "cloth")
        {
            if (gameObject.transform.position.x > 1.77f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 4.56f)
                    {
                        if (gameObject.transform.position.y < -1.46f && GameManager.Instance.dress5)
                        {

                            Destroy(GameObject.Find("cloth").GetComponent<Drag>());
                            Destroy(GameObject.Find("cloth").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("cloth"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene6").GetComponent<scene6>().ClothStep();
                            GameManager.Instance.dress5 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        // Same rectangle and sequence as cloth, gated by dress6 and calling Cloth1Step.
        if (gameObject.transform.name == "cloth1")
        {
            if (gameObject.transform.position.x > 1.77f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 4.56f)
                    {
                        if (gameObject.transform.position.y < -1.46f && GameManager.Instance.dress6)
                        {

                            Destroy(GameObject.Find("cloth1").GetComponent<Drag>());
                            Destroy(GameObject.Find("cloth1").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("cloth1"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene6").GetComponent<scene6>().Cloth1Step();
                            GameManager.Instance.dress6 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        // The bottles and b1 to b4 share one rectangle: x between -1.93 and 0.58 and y between
        // -3.23 and -1.33; each calls its own method on the "scene7" object.
        if (gameObject.transform.name == "pbottle")
        {
            if (gameObject.transform.position.x > -1.93f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 0.58f)
                    {
                        if (gameObject.transform.position.y < -1.33f && GameManager.Instance.dress7)
                        {

                            Destroy(GameObject.Find("pbottle").GetComponent<Drag>());
                            Destroy(GameObject.Find("pbottle").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("pbottle"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene7").GetComponent<scene7>().PbottleStep();
                            GameManager.Instance.dress7 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        // Same as pbottle with the dress8 flag and GbottleStep.
        if (gameObject.transform.name == "gbottle")
        {
            if (gameObject.transform.position.x > -1.93f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 0.58f)
                    {
                        if (gameObject.transform.position.y < -1.33f && GameManager.Instance.dress8)
                        {

                            Destroy(GameObject.Find("gbottle").GetComponent<Drag>());
                            Destroy(GameObject.Find("gbottle").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("gbottle"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene7").GetComponent<scene7>().GbottleStep();
                            GameManager.Instance.dress8 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        // b1 to b4 repeat the bottle rectangle, mapping to dress9 through dress12 and B1Step
        // through B4Step in order.
        if (gameObject.transform.name == "b1")
        {
            if (gameObject.transform.position.x > -1.93f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 0.58f)
                    {
                        if (gameObject.transform.position.y < -1.33f && GameManager.Instance.dress9)
                        {

                            Destroy(GameObject.Find("b1").GetComponent<Drag>());
                            Destroy(GameObject.Find("b1").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("b1"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene7").GetComponent<scene7>().B1Step();
                            GameManager.Instance.dress9 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        if (gameObject.transform.name == "b2")
        {
            if (gameObject.transform.position.x > -1.93f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 0.58f)
                    {
                        if (gameObject.transform.position.y < -1.33f && GameManager.Instance.dress10)
                        {

                            Destroy(GameObject.Find("b2").GetComponent<Drag>());
                            Destroy(GameObject.Find("b2").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("b2"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene7").GetComponent<scene7>().B2Step();
                            GameManager.Instance.dress10 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        if (gameObject.transform.name == "b3")
        {
            if (gameObject.transform.position.x > -1.93f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 0.58f)
                    {
                        if (gameObject.transform.position.y < -1.33f && GameManager.Instance.dress11)
                        {

                            Destroy(GameObject.Find("b3").GetComponent<Drag>());
                            Destroy(GameObject.Find("b3").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("b3"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene7").GetComponent<scene7>().B3Step();
                            GameManager.Instance.dress11 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }

        if (gameObject.transform.name == "b4")
        {
            if (gameObject.transform.position.x > -1.93f)
            {
                if (gameObject.transform.position.y > -3.23f)
                {
                    if (gameObject.transform.position.x < 0.58f)
                    {
                        if (gameObject.transform.position.y < -1.33f && GameManager.Instance.dress12)
                        {

                            Destroy(GameObject.Find("b4").GetComponent<Drag>());
                            Destroy(GameObject.Find("b4").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("b4"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene7").GetComponent<scene7>().B4Step();
                            GameManager.Instance.dress12 = false;
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 6;
                        }
                    }
                }
            }
        }


        // Items i1 to i5 share the rectangle x between 1.83 and 4.16 and y between -1.62 and -0.20
        // and call item1Step to item5Step on "scene8"; they clear their flag but, unlike the other
        // items, leave the sorting order at the drag value.
        if (gameObject.transform.name == "i1")
        {
            if (gameObject.transform.position.x > 1.83f)
            {
                if (gameObject.transform.position.y > -1.62f)
                {
                    if (gameObject.transform.position.x < 4.16f)
                    {
                        if (gameObject.transform.position.y < -0.20f && GameManager.Instance.k1)
                        {

                            Destroy(GameObject.Find("i1").GetComponent<Drag>());
                            Destroy(GameObject.Find("i1").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("i1"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene8").GetComponent<scene8>().item1Step();
                            GameManager.Instance.k1 = false;
                        }
                    }
                }
            }
        }

        if (gameObject.transform.name == "i2")
        {
            if (gameObject.transform.position.x > 1.83f)
            {
                if (gameObject.transform.position.y > -1.62f)
                {
                    if (gameObject.transform.position.x < 4.16f)
                    {
                        if (gameObject.transform.position.y < -0.20f && GameManager.Instance.k2)
                        {

                            Destroy(GameObject.Find("i2").GetComponent<Drag>());
                            Destroy(GameObject.Find("i2").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("i2"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene8").GetComponent<scene8>().item2Step();
                            GameManager.Instance.k2 = false;
                        }
                    }
                }
            }
        }

        if (gameObject.transform.name == "i3")
        {
            if (gameObject.transform.position.x > 1.83f)
            {
                if (gameObject.transform.position.y > -1.62f)
                {
                    if (gameObject.transform.position.x < 4.16f)
                    {
                        if (gameObject.transform.position.y < -0.20f && GameManager.Instance.k3)
                        {

                            Destroy(GameObject.Find("i3").GetComponent<Drag>());
                            Destroy(GameObject.Find("i3").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("i3"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene8").GetComponent<scene8>().item3Step();
                            GameManager.Instance.k3 = false;
                        }
                    }
                }
            }
        }

        // i4 is gated by and clears k5, matching its checks in OnMouseDown and OnMouseUp.
        if (gameObject.transform.name == "i4")
        {
            if (gameObject.transform.position.x > 1.83f)
            {
                if (gameObject.transform.position.y > -1.62f)
                {
                    if (gameObject.transform.position.x < 4.16f)
                    {
                        if (gameObject.transform.position.y < -0.20f && GameManager.Instance.k5)
                        {

                            Destroy(GameObject.Find("i4").GetComponent<Drag>());
                            Destroy(GameObject.Find("i4").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("i4"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene8").GetComponent<scene8>().item4Step();
                            GameManager.Instance.k5 = false;
                        }
                    }
                }
            }
        }

        // i5 is gated by and clears k6, matching its checks in OnMouseDown and OnMouseUp.
        if (gameObject.transform.name == "i5")
        {
            if (gameObject.transform.position.x > 1.83f)
            {
                if (gameObject.transform.position.y > -1.62f)
                {
                    if (gameObject.transform.position.x < 4.16f)
                    {
                        if (gameObject.transform.position.y < -0.20f && GameManager.Instance.k6)
                        {

                            Destroy(GameObject.Find("i5").GetComponent<Drag>());
                            Destroy(GameObject.Find("i5").GetComponent<BoxCollider>());
                            iTween.Pause(GameObject.Find("i5"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene8").GetComponent<scene8>().item5Step();
                            GameManager.Instance.k6 = false;
                        }
                    }
                }
            }
        }

        // Knife rectangle: x between -2.06 and -0.64 and y between -2.48 and -0.7; with no flag,
        // only the destroyed collider keeps this step from repeating after the frame ends.
        if (gameObject.transform.name == "knife")
        {
            if (gameObject.transform.position.x > -2.06f)
            {
                if (gameObject.transform.position.y > -2.48f)
                {
                    if (gameObject.transform.position.x < -0.64f)
                    {
                        if (gameObject.transform.position.y < -0.7f)
                        {


                            Destroy(GameObject.Find("knife").GetComponent<Drag>());
                            Destroy(GameObject.Find("knife").GetComponent<BoxCollider>());
                            // Instead of staying where it was released, the knife is snapped to a
                            // fixed local position and kept at order 35 before scene3's knifeStep
                            // runs.
                            gameObject.transform.localPosition = new Vector3(-1.32f, -2.0f, 0f);
                            GameObject.Find("knife").GetComponent<tk2dSprite>().SortingOrder = 35;
                            iTween.Pause(GameObject.Find("knife"));
                            print("ranch2 in the drag");
                            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                            GameObject.Find("scene3").GetComponent<scene3>().knifeStep();



                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs only for items still carrying this component and collider, so placed items never reach
    /// it; every other release returns the item to pos.
    /// </summary>
    void OnMouseUp()
    {
        // Sets the system cursor visible on every release, whichever item was held.
        Cursor.visible = true;
        // Raised before the snap back, so subscribers still see the release position.
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }

        // Position and order are restored for every name, including iron and knife, before the
        // name branches apply their extra steps.
        gameObject.transform.position = pos;
        // Yellow's branch below overrides this restored order with 2.
        gameObject.GetComponent<tk2dSprite>().SortingOrder = sortOrder;


        // Reverses the iron's press handling: its own tweens resume and the cloth's pause, leaving
        // any cloth scale reached so far in place.
        if (gameObject.transform.name == "iron")
        {
            iTween.Resume(GameObject.Find("iron"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
            iTween.Pause(GameObject.Find("cloth"));

        }
        // After the generic restore, yellow is forced to order 2 and scaled back from 0.8 to 1,
        // undoing the shrink from OnMouseDown.
        if (gameObject.transform.name == "yellow" && GameManager.Instance.dress1)
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 2;
            iTween.Resume(GameObject.Find("yellow"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
            iTween.ScaleTo(GameObject.Find("yellow"), iTween.Hash("x", 1f, "y", 1f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }
        // Green, brown, cloth and cloth1 likewise resume their tweens, hide the arrow and scale
        // back to 1, but keep the order restored from sortOrder.
        if (gameObject.transform.name == "green" &&  GameManager.Instance.dress2)
        {
            iTween.Resume(GameObject.Find("green"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
            iTween.ScaleTo(GameObject.Find("green"), iTween.Hash("x", 1f, "y", 1f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }
        if (gameObject.transform.name == "brown" &&  GameManager.Instance.dress3)
        {
            iTween.Resume(GameObject.Find("brown"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
            iTween.ScaleTo(GameObject.Find("brown"), iTween.Hash("x", 1f, "y", 1f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }
        // Shoes, the bottles, b1 to b4 and i1 to i5 were not scaled on press, so their release
        // only resumes tweens and hides the arrow.
        if (gameObject.transform.name == "shoes" &&  GameManager.Instance.dress4)
        {
            iTween.Resume(GameObject.Find("shoes"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "cloth" &&  GameManager.Instance.dress5  )
        {
            iTween.Resume(GameObject.Find("cloth"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
            iTween.ScaleTo(GameObject.Find("cloth"), iTween.Hash("x", 1f, "y", 1f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }
        if (gameObject.transform.name == "cloth1" &&  GameManager.Instance.dress6 )
        {
            iTween.Resume(GameObject.Find("cloth1"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
            iTween.ScaleTo(GameObject.Find("cloth1"), iTween.Hash("x", 1f, "y", 1f, "time", 0.01f, "easetype", iTween.EaseType.easeOutQuart, "islocal", true));
        }
        // Like the other flagged branches, this runs only while the item's flag is still set, so
        // it applies to releases outside the drop rectangle.
        if (gameObject.transform.name == "pbottle" &&  GameManager.Instance.dress7)
        {
            iTween.Resume(GameObject.Find("pbottle"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "gbottle" &&  GameManager.Instance.dress8)
        {
            iTween.Resume(GameObject.Find("gbottle"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "b1" &&  GameManager.Instance.dress9)
        {
            iTween.Resume(GameObject.Find("b1"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "b2" &&  GameManager.Instance.dress10)
        {
            iTween.Resume(GameObject.Find("b2"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "b3" &&  GameManager.Instance.dress11)
        {
            iTween.Resume(GameObject.Find("b3"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "b4" &&  GameManager.Instance.dress12)
        {
            iTween.Resume(GameObject.Find("b4"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        // Flag pairs match those in the press and drag handlers: i1 to k1, i2 to k2, i3 to k3, i4
        // to k5, i5 to k6.
        if (gameObject.transform.name == "i1" &&  GameManager.Instance.k1)
        {
            iTween.Resume(GameObject.Find("i1"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "i2" &&  GameManager.Instance.k2)
        {
            iTween.Resume(GameObject.Find("i2"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "i3" &&  GameManager.Instance.k3)
        {
            iTween.Resume(GameObject.Find("i3"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "i4" &&  GameManager.Instance.k5)
        {
            iTween.Resume(GameObject.Find("i4"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (gameObject.transform.name == "i5" &&  GameManager.Instance.k6)
        {
            iTween.Resume(GameObject.Find("i5"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        // With no flag check, the knife resumes its tweens on every release that reaches this
        // method.
        if (gameObject.transform.name == "knife")
        {
            iTween.Resume(GameObject.Find("knife"));
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
    }


    /// <summary>
    /// Moves the single shared "Arrow" sprite to a world point and restarts its down-pointing
    /// effect; called from OnMouseDown with each item's fixed target coordinates.
    /// </summary>
    public void downArrow(float pX, float pY)
    {
        // Hidden first, so the arrow is not seen at its old spot while its tweens and effect
        // components are replaced.
        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);

        // Stops tweens running on the arrow before it is moved, so no running tween carries on
        // with the old position.
        iTween.Stop(GameObject.Find("Arrow"));

        // Removes either existing effect component, down or left, so that only the one added below
        // drives the arrow.
        if (GameObject.Find("Arrow").GetComponent<DownArrowEffect>() != null)
        {
            Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
        }
        if (GameObject.Find("Arrow").GetComponent<LeftArrowEffect>() != null)
        {
            Destroy(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>());
        }
        // The two-argument Vector3 constructor sets z to 0, matching the plane the drag code keeps
        // items on.
        GameObject.Find("Arrow").transform.position = new Vector3(pX, pY);
        // A fresh DownArrowEffect is added on every call, so repeated presses do not reuse an
        // effect that was already destroyed above.
        GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
        // Full alpha makes the arrow visible again at its new spot; release and successful drops
        // set alpha back to 0.
        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new UnityEngine.Color(1f, 1f, 1f, 1f);
    }

}
