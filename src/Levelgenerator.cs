/*
 * Spawns rooftop segments on a countdown. Each time timer runs out, Update draws a random number,
 * raises a spawn counter, and clones one hard-coded layout of the assigned template objects at
 * fixed world positions. The counter in difficulty picks one of three layout tables (spawns 1–3,
 * 4–6, and 7 onward), and chance picks a layout within that table. Each layout then resets timer
 * to its own wait, which sets the gap before the next spawn. All state lives in the serialized
 * public fields, so the templates must be assigned in the Inspector before play, and any saved
 * values of timer, chance and difficulty become the starting state.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity already serializes public fields of a MonoBehaviour. Because of that, every field below
/// appears in the Inspector and is saved with the scene or prefab.
/// </summary>
[Serializable]
public class Levelgenerator : MonoBehaviour
{
    /// <summary>
    /// Unity constructs MonoBehaviours itself and then applies the serialized field values. A timer
    /// value saved in the scene or prefab therefore replaces the default set here.
    /// </summary>
    public Levelgenerator()
    {
        // Worked example: with this value and no saved override, the first layout appears on the
        // first frame after about 4 seconds of play, and difficulty becomes 1 at that spawn.
        timer = 4;
    }

    /// <summary>
    /// Each Instantiate result is stored here in turn, overwriting the previous one. After a spawn
    /// it refers only to the last clone made by the chosen branch; the earlier clones are not held
    /// by this class.
    /// </summary>
    public GameObject @object;

    /// <summary>
    /// Every layout clones this template at y -9.6 and z 0. It is cloned once with the single-dak1
    /// base and twice with the two-piece roof bases.
    /// </summary>
    public GameObject cube;

    /// <summary>
    /// dak1 is used only by layouts with a single roof piece, always at x 60, y -7.8, paired with
    /// one cube at x 24.
    /// </summary>
    public GameObject dak1;

    /// <summary>
    /// dak2 is always paired with a dak3. It sits at x 75 when the dak3 is at x 31, and at x 41
    /// when the dak3 is at x 85.
    /// </summary>
    public GameObject dak2;

    /// <summary>
    /// dak3 appears either twice (at x 31 and 67) or once beside a dak2. It is always placed at y
    /// -7.8 and z 0.
    /// </summary>
    public GameObject dak3;

    /// <summary>
    /// The three schoorsteen templates and the remaining decorations are all placed at z 0.2, while
    /// the roof pieces and cubes use z 0. Across the layouts, schoorsteen1 uses only y -7.2, -4.5
    /// or -0.75, and schoorsteen2 only y -2.
    /// </summary>
    public GameObject schoorsteen1;

    public GameObject schoorsteen2;

    public GameObject schoorsteen3;

    /// <summary>
    /// ventilator is cloned only by layouts in the first and third tables, at y -4.1 or -4.5.
    /// </summary>
    public GameObject ventilator;

    /// <summary>
    /// Every clone of ventkap is placed at y -3.6, and every clone of ventkap2 at y -3.7.
    /// </summary>
    public GameObject ventkap;

    public GameObject ventkap2;

    /// <summary>
    /// zon appears only in the second and third tables, at y -6 or -2. Some layouts clone it twice.
    /// </summary>
    public GameObject zon;

    /// <summary>
    /// Holds the latest draw from Random.Range(0, 20). Its integer upper bound is exclusive, so the
    /// value is 0 to 19, and it stays visible in the Inspector between spawns.
    /// </summary>
    public int chance;

    /// <summary>
    /// Counts spawns and selects the table. Values up to 3 after the increment pick the first
    /// table, 4 to 6 the second, and 7 and above the third.
    /// </summary>
    public int difficulty;

    /// <summary>
    /// Seconds left until the next spawn. Update counts it down, and whichever layout is spawned
    /// overwrites it.
    /// </summary>
    public float timer;

    public virtual void Start()
    {
        
    }

    /// <summary>
    /// Runs every frame. It only counts down until timer falls below zero, then spawns exactly one
    /// layout, because the table ranges and chance ranges are disjoint, and restarts the countdown.
    /// </summary>
    public virtual void Update()
    {
        // Subtracting frame time keeps the countdown in seconds regardless of frame rate.
        // Time.deltaTime is scaled by Time.timeScale, so with a timeScale of 0 the countdown stops
        // and nothing spawns.
        timer -= Time.deltaTime;
        // Spawns only once timer is negative; a timer of exactly 0 waits one more frame. The
        // overshoot below zero is discarded, because layouts assign timer rather than add to it.
        // With timer 0.01 and a 0.02 s frame, timer becomes -0.01 and is then set to, say, 13, so
        // the gap is 13 s plus that frame.
        if (!(timer >= 0))
        {
            // Drawn once per spawn, before any branch test, so every chance comparison below sees
            // the same value.
            chance = UnityEngine.Random.Range(0, 20);
            // Raised before the table is chosen, so starting from 0, spawns 1, 2 and 3 use the
            // first table, spawns 4, 5 and 6 the second, and spawn 7 and every later spawn the
            // third. A difficulty set to 0 or below in the Inspector still lands in the first
            // table after this increment.
            difficulty++;
            // First table: five layouts on chance ranges of four values each, so each has a
            // probability of 4/20 = 20%.
            if (difficulty < 4)
            {
                // Base A is one dak1 at x 60 over one cube at x 24. Every layout built on this
                // base, in all three tables, sets timer to 14.5. This one adds three schoorsteen1
                // with a ventilator and a ventkap between them.
                if (chance < 4)
                {
                    // Every clone is rotated 180 degrees about the y axis and placed at absolute
                    // world coordinates, not relative to this object's transform. A null template
                    // makes Unity throw from Instantiate, which abandons the rest of the layout
                    // and leaves timer negative. The next frame then draws again and raises
                    // difficulty again.
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak1, new Vector3(60, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(24, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(35, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventilator, new Vector3(45, -4.1f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(60, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(70, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(85, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 14.5f;
                }
                // Base B is two dak3 at x 31 and 67 over cubes at x 17.65 and 51.65. It recurs in
                // all three tables and sets timer to 13 in every case except one branch of the
                // third table. Here the top row has a ventkap2 at each end, with a ventkap and a
                // schoorsteen3 between them.
                if (chance >= 4 && chance < 8)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(67, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(25, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(38, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(60, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(70, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 13;
                }
                // Uses the same base B and timer 13 as the branch above. Only the top row differs:
                // five schoorsteen1 spread from x 25 to 75 at two heights.
                if (chance >= 8 && chance < 12)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(67, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(25, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(35, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(60, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(67.5f, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(75, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 13;
                }
                // Base C is a dak3 at x 31 and a dak2 at x 75 over cubes at x 17.65 and 51.3.
                // Every layout on this base sets timer to 16. Its top row ends at x 91.5, the
                // farthest point reached in this table.
                if (chance >= 12 && chance < 16)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak2, new Vector3(75, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.3f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(25, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(35, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(70, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(83, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(91.5f, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 16;
                }
                // Base D is a dak2 at x 41 and a dak3 at x 85 over cubes at x 17.3 and 71.65.
                // Every layout on this base sets timer to 16. The test has no upper bound, so it
                // catches chance 16 to 19.
                if (chance >= 16)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak2, new Vector3(41, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(85, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.3f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(71.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(35, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(25, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(45, -0.75f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(56, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(78, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(91, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 16;
                }
            }
            // Second table: four layouts on chance ranges of five values, 25% each. The tables are
            // separate if blocks, not else-if, so their difficulty bounds must stay disjoint. The
            // same holds for the chance ranges inside each table, or two layouts would spawn in
            // the same frame.
            if (difficulty > 3 && difficulty < 7)
            {
                // Base B with timer 13. The top row places four schoorsteen1 around a zon at x 58.
                // ventkap2 is cloned last even though it sits farthest left at x 25; clone order
                // does not affect placement.
                if (chance < 5)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(67, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(35, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(41, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(58, -6, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(65, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(73, -0.75f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(25, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 13;
                }
                // Base A with timer 14.5, like its first-table counterpart. It uses more
                // schoorsteen1 and a schoorsteen2 at x 55 instead of the ventilator.
                if (chance >= 5 && chance < 10)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak1, new Vector3(60, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(24, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(30, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(35, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(43, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen2, new Vector3(55, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(70, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(85, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 14.5f;
                }
                // Base B with timer 13. It has the shortest top row of this table: four pieces
                // ending at the ventkap at x 70.
                if (chance >= 10 && chance < 15)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(67, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(25, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(35, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen2, new Vector3(55, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(70, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 13;
                }
                // Base C with timer 16. It has the densest top row of the second table: seven
                // pieces, including two zon clones, ending at a schoorsteen3 at x 90.
                if (chance >= 15)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak2, new Vector3(75, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.3f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(32, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(24, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(42, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(58, -6, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(68, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(80, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(90, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 16;
                }
            }
            // Third table, used for the seventh spawn and every spawn after it. Its eight chance
            // ranges hold 2 or 3 values each. Chance 0–1, 8–9, 10–11 and 15–16 each have a 10%
            // probability; 2–4, 5–7, 12–14 and 17–19 each have 15%.
            if (difficulty > 6)
            {
                // Base A with timer 14.5. The top row mixes a schoorsteen3, a ventilator, two zon
                // and two schoorsteen1, ending at x 90.
                if (chance < 2)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak1, new Vector3(60, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(24, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(35, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventilator, new Vector3(43, -4.1f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(50, -6, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(60, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(72, -0.75f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(80, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(90, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 14.5f;
                }
                // Base A with timer 14.5. Eight schoorsteen1 are spaced 6 units apart from x 30 to
                // 72 at mixed heights.
                if (chance >= 2 && chance < 5)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak1, new Vector3(60, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(24, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(30, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(36, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(42, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(48, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(54, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(60, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(66, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(72, -0.75f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 14.5f;
                }
                // Base B with timer 13. Eight schoorsteen1 form two groups of four, at x 22–40 and
                // 57–75, each stepping 6 units and alternating y -7.2 and -4.5 until the last,
                // which sits at -0.75.
                if (chance >= 5 && chance < 8)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(67, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(22, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(28, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(34, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(40, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(57, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(63, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(69, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(75, -0.75f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 13;
                }
                // Base B, but with timer 14 instead of the 13 used by every other base-B layout.
                // The top row has two zon clones around a ventilator and a schoorsteen3.
                if (chance >= 8 && chance < 10)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(67, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(25, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(35, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventilator, new Vector3(60, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(68, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(75, -6, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 14;
                }
                // Base C with timer 16. The top row has eight pieces, from a ventilator at x 23 to
                // a schoorsteen1 at x 94.
                if (chance >= 10 && chance < 12)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak2, new Vector3(75, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.3f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventilator, new Vector3(23, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(33, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(41, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(57, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen2, new Vector3(70, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(80, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(86, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(94, -0.75f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 16;
                }
                // Base C with timer 16. The top row has seven pieces, from a ventkap at x 25 to a
                // ventkap2 at x 86.
                if (chance >= 12 && chance < 15)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(31, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak2, new Vector3(75, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(51.3f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(25, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(40, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(57, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(63, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(70, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(76, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(86, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 16;
                }
                // Base D with timer 16. The first three schoorsteen1 match the first table's
                // base-D layout; after them, ventkap and ventkap2 swap places and a schoorsteen1
                // is added at x 94.
                if (chance >= 15 && chance < 17)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak2, new Vector3(41, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(85, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.3f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(71.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(35, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(25, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(45, -0.75f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap, new Vector3(56, -3.6f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventkap2, new Vector3(78, -3.7f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen3, new Vector3(87, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(94, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 16;
                }
                // Base D with timer 16, covering chance 17 to 19. It ends with four schoorsteen1
                // spaced 6 units apart from x 75 to 93, all at y -7.2.
                if (chance >= 17)
                {
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak2, new Vector3(41, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(dak3, new Vector3(85, -7.8f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(17.3f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(cube, new Vector3(71.65f, -9.6f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen2, new Vector3(30, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(zon, new Vector3(43, -2, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(ventilator, new Vector3(55, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(75, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(81, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(87, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    @object = (GameObject)UnityEngine.Object.Instantiate(schoorsteen1, new Vector3(93, -7.2f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
                    timer = 16;
                }
            }
        }
    }

    public virtual void Main()
    {
        
    }
}
