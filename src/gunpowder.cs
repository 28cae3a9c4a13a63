/*
 * A small spec runner for Unity scenes: test bodies given to `it` are pushed onto a static queue,
 * and each scene load after the one that fills it runs one of them, then reloads the scene named
 * "test". Selector wraps a scene object found by name. Matcher checks a value or a wrapped object
 * and reports a failure through Debug.LogError instead of throwing. `describe` and `context` run
 * their bodies at once, so one run() call walks the whole spec tree and only the queued tests are
 * deferred. The queue and the finished flag are static and survive each reload, while the reload
 * puts the scene objects back in place for the next test.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

/// <summary>
/// Wraps one scene object looked up by name when the Selector is constructed; later changes to the
/// scene do not re-run the lookup.
/// </summary>
[Serializable]
public class Selector : object
{
    /// <summary>
    /// Result of GameObject.Find, which is null when no active object has that name; moveTo and
    /// getGameObject then work on that null.
    /// </summary>
    public object _gameObject;

    public Selector(object selector) : base()
    {
        object name = selector;
        // A non-string selector is coerced to a string by the runtime before the lookup.
        if (!(selector is string)) name = RuntimeServices.Coerce(name, typeof(string));
        _gameObject = GameObject.Find(((string)name));
    }

    public virtual void moveTo(object x, object y, object z)
    {
        // Each coordinate is unboxed as a float, so integer arguments such as moveTo(0, 3, 2) are
        // accepted.
        Vector3 position = new Vector3(RuntimeServices.UnboxSingle(x), RuntimeServices.UnboxSingle(y), RuntimeServices.UnboxSingle(z));
        object transform = UnityRuntimeServices.GetProperty(_gameObject, "transform");
        RuntimeServices.SetProperty(transform, "position", position);
        // Hands the changed transform back through the runtime so the new position is written to
        // _gameObject's transform member.
        UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(_gameObject, "transform", transform) });
    }

    [Boo.Lang.DuckTyped()]
    public virtual object getGameObject()
    {
        return _gameObject;
    }
}
/// <summary>
/// Holds the value under test and checks it against an expectation, logging an error on mismatch
/// and continuing, so one test can report several failures.
/// </summary>
[Serializable]
public class Matcher : object
{
    public object _actual;
    /// <summary>
    /// Boxed bool set only by not() and never cleared, so once negated every later check on this
    /// matcher is inverted.
    /// </summary>
    public object _negate;

    public Matcher(object actual) : base()
    {
        // Only a value whose type is exactly Selector is unwrapped to its game object; every other
        // value, including null, is kept as given.
        if (actual != null && RuntimeServices.EqualityOperator(actual.GetType(), typeof(Selector))) _actual = UnityRuntimeServices.Invoke(actual, "getGameObject", new object[]{}, typeof(MonoBehaviour)); else _actual = actual;
        _negate = false;
    }

    public virtual void toEqual(object expected)
    {
        if (RuntimeServices.ToBool(_negate))
        {
            // The message is built with runtime addition, e.g. expect(1).not().toEqual(1) logs
            // "Expected 1 not to equal 1", while expect(3).not().toEqual(1) logs nothing.
            if (RuntimeServices.EqualityOperator(_actual, expected)) Debug.LogError(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", _actual), " not to equal "), expected));
        }
        else if (!RuntimeServices.EqualityOperator(_actual, expected)) Debug.LogError(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", _actual), " to equal "), expected));
    }

    public virtual void toHavePosition(object expectedX, object expectedY, object expectedZ)
    {
        // Reads _actual.transform.position, so _actual must be a game object; this is why the
        // constructor unwraps a Selector.
        object actualPosition = UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(_actual, "transform"), "position");
        Vector3 expectedPosition = new Vector3(RuntimeServices.UnboxSingle(expectedX), RuntimeServices.UnboxSingle(expectedY), RuntimeServices.UnboxSingle(expectedZ));
        if (RuntimeServices.ToBool(_negate))
        {
            // Positions match only at a distance of exactly zero. For example (4,5,6) against
            // (1,2,3) is about 5.196 apart, so the negated check passes.
            if (Vector3.Distance(((Vector3)actualPosition), expectedPosition) == 0) Debug.LogError(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", UnityRuntimeServices.GetProperty(_actual, "name")), " not to have position "), expectedPosition), " but got "), actualPosition));
        } else if (Vector3.Distance(((Vector3)actualPosition), expectedPosition) != 0) Debug.LogError(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", UnityRuntimeServices.GetProperty(_actual, "name")), " to have position "), expectedPosition), " but got "), actualPosition));
    }

    public virtual void toBeVisible()
    {
        if (RuntimeServices.ToBool(_negate))
        {
            // Visibility here means the object's renderer is enabled.
            if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(_actual, "renderer"), "enabled"))) Debug.LogError(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", UnityRuntimeServices.GetProperty(_actual, "name")), " not to be visible"));
        } else if (!RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(_actual, "renderer"), "enabled"))) Debug.LogError(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "Expected ", UnityRuntimeServices.GetProperty(_actual, "name")), " to be visible"));
    }

    /// <summary>
    /// Returns the same instance for chaining, so expect(x).not().toEqual(y) negates this one check
    /// chain.
    /// </summary>
    public virtual Matcher not()
    {
        _negate = true;
        return this;
    }
}
/// <summary>
/// Base test runner. A subclass overrides run() to register specs, and the scene must be named
/// "test" because Start reloads it by that name.
/// </summary>
[Serializable]
public class gunpowder : MonoBehaviour
{
    /// <summary>
    /// Each of these fields is bound in the constructor to one of the internal methods below.
    /// </summary>
    public CompilerGenerated.k @_;
    public CompilerGenerated.l context;
    public CompilerGenerated.l describe;
    public CompilerGenerated.m expect;
    public CompilerGenerated.n it;
    [NonSerialized()]
    public static bool testsFinished = false;
    [NonSerialized()]
    public static UnityScript.Lang.Array testsToRun = new UnityScript.Lang.Array();

    public gunpowder() : base()
    {
        @_ = new CompilerGenerated.k(this.createSelector);
        context = new CompilerGenerated.l(this.invokeContext);
        describe = new CompilerGenerated.l(this.invokeDescribe);
        expect = new CompilerGenerated.m(this.createMatcher);
        it = new CompilerGenerated.n(this.queueTest);
    }

    /// <summary>
    /// Empty hook that Start calls when the queue is empty and the tests are not finished;
    /// subclasses register their specs here.
    /// </summary>
    public virtual void run()
    {
    }

    public virtual void Start()
    {
        if (!testsFinished)
        {
            // The load that calls run() only fills the queue and runs no test itself. The first
            // test runs after the reload below.
            if (testsToRun.length == 0) run(); else
            {
                // With one body left, this load runs the last test, so the flag is set before that
                // test is popped.
                if (testsToRun.length == 1) testsFinished = true;
                // Pop takes the most recently pushed body, so tests run in the reverse of their
                // registration order.
                object test = testsToRun.Pop();
                // A test that throws is logged as a failure, and the reload below still runs the
                // tests after it.
                try
                {
                    RuntimeServices.InvokeCallable(test, new object[0]);
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                }
            }
            // A run() that queues no test leaves nothing to run, so the reload below is the last.
            if (testsToRun.length == 0) testsFinished = true;
            // The reload gives the next test the scene as it was saved, and Start on the reloaded
            // object goes on with the static queue.
            Application.LoadLevel("test");
        }
    }

    public virtual void Main()
    {
    }

    internal Selector createSelector(object selector)
    {
        return new Selector(selector);
    }

    [Boo.Lang.DuckTyped()]
    internal object invokeContext(object name, object func)
    {
        // The name is ignored and the body runs immediately, so any `it` calls inside it are
        // queued during this call.
        return RuntimeServices.InvokeCallable(func, new object[0]);
    }

    [Boo.Lang.DuckTyped()]
    internal object invokeDescribe(object name, object func)
    {
        return RuntimeServices.InvokeCallable(func, new object[0]);
    }

    internal Matcher createMatcher(object actual)
    {
        return new Matcher(actual);
    }

    /// <summary>
    /// The name is discarded and only the body is queued; the result of Push is returned unchanged.
    /// </summary>
    internal int queueTest(object name, object func)
    {
        return testsToRun.Push(func);
    }
}
/// <summary>
/// Spec suite for the runner itself. Its nested classes carry the shared scene locals into each
/// registered body.
/// </summary>
[Serializable()]
public class specs : gunpowder
{


    public specs() : base()
    {

    }

    /// <summary>
    /// All of these locals start at default values. The holder classes overwrite them inside the
    /// tests before they are used.
    /// </summary>
    public override void run()
    {
        Vector3 pos = default(Vector3);
        object box = null, transform = null;
        Vector3 otherPos = default(Vector3);
        object otherBox = null, otherTransform = null;
        bool visible = false;
        object ball = null, renderer = null;
        bool hiddenVisible = false;
        object hiddenBall = null, hiddenRenderer = null;
        // Builds the whole tree in one pass and queues ten tests: two selector tests, six matcher
        // tests and two reset tests. moveObjects runs first and findsGameObject runs last.
        describe.Invoke("gunpowder", new CompilerGenerated.o(new specs.RootSpecs(hiddenVisible, box, renderer, otherTransform, otherPos, pos, otherBox, hiddenRenderer, visible, hiddenBall, ball, this, transform).Invoke));
    }

    public override void Main()
    {
    }

    /// <summary>
    /// Queues the lookup test, then walks the nested "actions" group, which queues the moveTo test.
    /// </summary>
    internal void selectorSpecs()
    {
        it.Invoke("can find the game object", new CompilerGenerated.o(this.findsGameObject));
        describe.Invoke("actions", new CompilerGenerated.q(this.moveToSpecs));
    }

    internal void findsGameObject()
    {
        // Matcher unwraps the Selector, so this compares the object found by the selector with a
        // second lookup of the same name.
        expect.Invoke(@_.Invoke("box")).toEqual(GameObject.Find("box"));
    }

    [Boo.Lang.DuckTyped()]
    internal object moveToSpecs()
    {
        return describe.Invoke("moveTo", new CompilerGenerated.p(this.movesToLocation));
    }

    internal int movesToLocation()
    {
        return it.Invoke("moves the object to the correct location", new CompilerGenerated.o(this.checkMoveTo));
    }

    internal void checkMoveTo()
    {
        // Moves the ball, then reads back each axis through new selectors. Each float coordinate
        // is compared with an integer literal using the runtime's equality.
        @_.Invoke("ball").moveTo(0, 3, 2);
        expect.Invoke(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(@_.Invoke("ball").getGameObject(), "transform"), "position"), "x")).toEqual(0);
        expect.Invoke(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(@_.Invoke("ball").getGameObject(), "transform"), "position"), "y")).toEqual(3);
        expect.Invoke(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(@_.Invoke("ball").getGameObject(), "transform"), "position"), "z")).toEqual(2);
    }

    internal void equalitySpecs()
    {
        it.Invoke("equals", new CompilerGenerated.o(this.equalsSpec));
        it.Invoke("does not equal", new CompilerGenerated.o(this.notEqualsSpec));
    }

    internal void equalsSpec()
    {
        expect.Invoke(1).toEqual(1);
    }

    internal void notEqualsSpec()
    {
        // Exercises not(): 3 differs from 1, so the negated check logs nothing.
        expect.Invoke(3).not().toEqual(1);
    }

    [Boo.Lang.DuckTyped()]
    internal object resetContext()
    {
        return context.Invoke("a test finishes", new CompilerGenerated.o(this.resetSpecs));
    }

    internal void resetSpecs()
    {
        // These positions are read in the load that calls run(), so they come from the freshly
        // loaded scene before any test has moved anything.
        specs.ScenePositions positions = new specs.ScenePositions();
        positions.box = UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(@_.Invoke("box").getGameObject(), "transform"), "position");
        positions.ball = UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(@_.Invoke("ball").getGameObject(), "transform"), "position");
        // "resets the objects" is pushed before "moves the objects", so under the pop order the
        // move runs first, and the reset check runs in the load right after it.
        it.Invoke("resets the objects", new CompilerGenerated.o(new specs.ResetCheck(this, positions).Invoke));
        it.Invoke("moves the objects", new CompilerGenerated.o(this.moveObjects));
    }

    /// <summary>
    /// Makes no assertions. Its moves are checked by ResetCheck in the next load, which expects
    /// them undone.
    /// </summary>
    internal void moveObjects()
    {
        @_.Invoke("box").moveTo(5, 5, 5);
        @_.Invoke("ball").moveTo(3, 3, 3);
    }

    /// <summary>
    /// Mutable holder for the two saved positions, shared by resetSpecs and ResetCheck.
    /// </summary>
    [Serializable]
    internal class ScenePositions
    {
        internal object box;
        internal object ball;
    }

    /// <summary>
    /// Test body for a matching position. The constructor's values are overwritten inside Invoke,
    /// so only _ref matters.
    /// </summary>
    [Serializable]
    internal class HasPositionSpec : object
    {
        internal object box;
        internal Vector3 pos;
        internal specs _ref;
        internal object transform;

        public HasPositionSpec(object box, Vector3 pos, specs _specs, object transform) : base()
        {
            this.box = box;
            this.pos = pos;
            _ref = _specs;
            this.transform = transform;
        }

        public void Invoke()
        {
            pos = new Vector3(1, 2, 3);
            box = _ref.@_.Invoke("box").getGameObject();
            transform = UnityRuntimeServices.GetProperty(box, "transform");
            RuntimeServices.SetProperty(transform, "position", pos);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(box, "transform", transform) });
            // Passes because the box was just placed at (1,2,3) and the distance is exactly zero.
            _ref.expect.Invoke(_ref.@_.Invoke("box")).toHavePosition(1, 2, 3);
        }
    }

    [Serializable]
    internal class NotHasPositionSpec : object
    {
        internal object box;
        internal specs _ref;
        internal object transform;
        internal Vector3 pos;

        public NotHasPositionSpec(object box, specs _specs, object transform, Vector3 pos) : base()
        {
            this.box = box;
            _ref = _specs;
            this.transform = transform;
            this.pos = pos;
        }

        public void Invoke()
        {
            pos = new Vector3(4, 5, 6);
            box = _ref.@_.Invoke("box").getGameObject();
            transform = UnityRuntimeServices.GetProperty(box, "transform");
            RuntimeServices.SetProperty(transform, "position", pos);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(box, "transform", transform) });
            // The box sits at (4,5,6), so the negated check against (1,2,3) does not log.
            _ref.expect.Invoke(_ref.@_.Invoke("box")).not().toHavePosition(1, 2, 3);
        }
    }

    /// <summary>
    /// Queues the positive and negated position tests. Each runs in its own load, so the box move
    /// made by one does not reach the other.
    /// </summary>
    [Serializable]
    internal class PositionSpecs : object
    {
        internal object box;
        internal specs _ref;
        internal object otherTransform;
        internal Vector3 pos;
        internal Vector3 otherPos;
        internal object otherBox;
        internal object transform;

        public PositionSpecs(object box, specs _specs, object otherTransform, Vector3 pos, Vector3 otherPos, object otherBox, object transform) : base()
        {
            this.box = box;
            _ref = _specs;
            this.otherTransform = otherTransform;
            this.pos = pos;
            this.otherPos = otherPos;
            this.otherBox = otherBox;
            this.transform = transform;
        }

        public void Invoke()
        {
            _ref.it.Invoke("has the correct position", new CompilerGenerated.o(new specs.HasPositionSpec(box, pos, _ref, transform).Invoke));
            _ref.it.Invoke("does not have correct position", new CompilerGenerated.o(new specs.NotHasPositionSpec(otherBox, _ref, otherTransform, otherPos).Invoke));
        }
    }

    [Serializable]
    internal class VisibleSpec : object
    {
        internal bool visible;
        internal specs _ref;
        internal object renderer;
        internal object ball;

        public VisibleSpec(bool visible, specs _specs, object renderer, object ball) : base()
        {
            this.visible = visible;
            _ref = _specs;
            this.renderer = renderer;
            this.ball = ball;
        }

        /// <summary>
        /// Enables the ball's renderer and then expects it to be visible.
        /// </summary>
        public void Invoke()
        {
            visible = true;
            ball = _ref.@_.Invoke("ball").getGameObject();
            renderer = UnityRuntimeServices.GetProperty(ball, "renderer");
            RuntimeServices.SetProperty(renderer, "enabled", visible);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(ball, "renderer", renderer) });
            _ref.expect.Invoke(_ref.@_.Invoke("ball")).toBeVisible();
        }
    }

    [Serializable]
    internal class NotVisibleSpec : object
    {
        internal bool visible;
        internal object renderer;
        internal specs _ref;
        internal object ball;

        public NotVisibleSpec(bool visible, object renderer, specs _specs, object ball) : base()
        {
            this.visible = visible;
            this.renderer = renderer;
            _ref = _specs;
            this.ball = ball;
        }

        public void Invoke()
        {
            // Disables the ball's renderer so that the negated visibility check finds it hidden.
            visible = false;
            ball = _ref.@_.Invoke("ball").getGameObject();
            renderer = UnityRuntimeServices.GetProperty(ball, "renderer");
            RuntimeServices.SetProperty(renderer, "enabled", visible);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(ball, "renderer", renderer) });
            _ref.expect.Invoke(_ref.@_.Invoke("ball")).not().toBeVisible();
        }
    }

    [Serializable]
    internal class VisibilitySpecs : object
    {
        internal bool visible;
        internal object hiddenRenderer;
        internal bool hiddenVisible;
        internal specs _ref;
        internal object ball;
        internal object renderer;
        internal object hiddenBall;

        public VisibilitySpecs(bool visible, object hiddenRenderer, bool hiddenVisible, specs _specs, object ball, object renderer, object hiddenBall) : base()
        {
            this.visible = visible;
            this.hiddenRenderer = hiddenRenderer;
            this.hiddenVisible = hiddenVisible;
            _ref = _specs;
            this.ball = ball;
            this.renderer = renderer;
            this.hiddenBall = hiddenBall;
        }

        public void Invoke()
        {
            _ref.it.Invoke("is visible", new CompilerGenerated.o(new specs.VisibleSpec(visible, _ref, renderer, ball).Invoke));
            _ref.it.Invoke("is not visible", new CompilerGenerated.o(new specs.NotVisibleSpec(hiddenVisible, hiddenRenderer, _ref, hiddenBall).Invoke));
        }
    }

    /// <summary>
    /// Groups the toEqual, toHavePosition and toBeVisible specs. Its fields only pass the locals
    /// from run() down to the holder classes.
    /// </summary>
    [Serializable]
    internal class MatcherSpecs : object
    {
        internal specs _ref;
        internal bool hiddenVisible;
        internal object box;
        internal object renderer;
        internal object otherTransform;
        internal Vector3 otherPos;
        internal Vector3 pos;
        internal object otherBox;
        internal object hiddenRenderer;
        internal bool visible;
        internal object hiddenBall;
        internal object ball;
        internal object transform;

        public MatcherSpecs(specs _specs, bool hiddenVisible, object box, object renderer, object otherTransform, Vector3 otherPos, Vector3 pos, object otherBox, object hiddenRenderer, bool visible, object hiddenBall, object ball, object transform) : base()
        {
            _ref = _specs;
            this.hiddenVisible = hiddenVisible;
            this.box = box;
            this.renderer = renderer;
            this.otherTransform = otherTransform;
            this.otherPos = otherPos;
            this.pos = pos;
            this.otherBox = otherBox;
            this.hiddenRenderer = hiddenRenderer;
            this.visible = visible;
            this.hiddenBall = hiddenBall;
            this.ball = ball;
            this.transform = transform;
        }

        public void Invoke()
        {
            _ref.describe.Invoke("toEqual", new CompilerGenerated.o(_ref.equalitySpecs));
            _ref.describe.Invoke("toHavePosition", new CompilerGenerated.o(new specs.PositionSpecs(box, _ref, otherTransform, pos, otherPos, otherBox, transform).Invoke));
            _ref.describe.Invoke("toBeVisible", new CompilerGenerated.o(new specs.VisibilitySpecs(visible, hiddenRenderer, hiddenVisible, _ref, ball, renderer, hiddenBall).Invoke));
        }
    }

    /// <summary>
    /// Test body that checks the box and ball are back at the positions saved by resetSpecs.
    /// </summary>
    [Serializable]
    internal class ResetCheck : object
    {
        internal specs _ref;
        internal specs.ScenePositions _positions;

        public ResetCheck(specs _specs, specs.ScenePositions positions) : base()
        {
            _ref = _specs;
            _positions = positions;
        }

        public void Invoke()
        {
            // Passes the saved coordinates one by one. A box still at (5,5,5) from moveObjects
            // would log a failure here.
            _ref.expect.Invoke(_ref.@_.Invoke("box")).toHavePosition(UnityRuntimeServices.GetProperty(_positions.box, "x"), UnityRuntimeServices.GetProperty(_positions.box, "y"), UnityRuntimeServices.GetProperty(_positions.box, "z"));
            _ref.expect.Invoke(_ref.@_.Invoke("ball")).toHavePosition(UnityRuntimeServices.GetProperty(_positions.ball, "x"), UnityRuntimeServices.GetProperty(_positions.ball, "y"), UnityRuntimeServices.GetProperty(_positions.ball, "z"));
        }
    }

    /// <summary>
    /// Root of the spec tree. It registers the selector, matcher and reset groups in that order,
    /// which fixes the queue order that Start reverses.
    /// </summary>
    [Serializable]
    internal class RootSpecs : object
    {
        internal bool hiddenVisible;
        internal object box;
        internal object renderer;
        internal object otherTransform;
        internal Vector3 otherPos;
        internal Vector3 pos;
        internal object otherBox;
        internal object hiddenRenderer;
        internal bool visible;
        internal object hiddenBall;
        internal object ball;
        internal specs _ref;
        internal object transform;

        public RootSpecs(bool hiddenVisible, object box, object renderer, object otherTransform, Vector3 otherPos, Vector3 pos, object otherBox, object hiddenRenderer, bool visible, object hiddenBall, object ball, specs _specs, object transform) : base()
        {
            this.hiddenVisible = hiddenVisible;
            this.box = box;
            this.renderer = renderer;
            this.otherTransform = otherTransform;
            this.otherPos = otherPos;
            this.pos = pos;
            this.otherBox = otherBox;
            this.hiddenRenderer = hiddenRenderer;
            this.visible = visible;
            this.hiddenBall = hiddenBall;
            this.ball = ball;
            _ref = _specs;
            this.transform = transform;
        }

        public void Invoke()
        {
            _ref.describe.Invoke("selector", new CompilerGenerated.o(_ref.selectorSpecs));
            _ref.describe.Invoke("matchers", new CompilerGenerated.o(new specs.MatcherSpecs(_ref, hiddenVisible, box, renderer, otherTransform, otherPos, pos, otherBox, hiddenRenderer, visible, hiddenBall, ball, transform).Invoke));
            // The reset group is registered last, so its two tests are pushed last and run first,
            // before any other test moves the box or ball.
            _ref.describe.Invoke("resetting the scene", new CompilerGenerated.q(_ref.resetContext));
        }
    }
}
