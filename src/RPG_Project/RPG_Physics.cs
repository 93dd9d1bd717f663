/*
 * Sets up and draws a 2D physics scene for a paddle-and-ball layout, built on the PhysicsScene
 * base class, which holds the shape and body arrays. InitScene fills those arrays with shapes
 * first and then bodies. The bodies cite their shapes through SHAPES indices, and the bodies are
 * created in the order the BODIES enum lists them. Positions are given in pixels and divided by
 * PtoM into scene units. SetupRenderingObject builds one outline vertex buffer per shape, which
 * DrawAllBody then reuses for every body of that shape. ReleaseScene, also run from the finalizer,
 * disposes those buffers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Physics2D;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;


namespace RPG_Project
{
    public class RPG_Physics : PhysicsScene // detailed scene specific must be in derived class
    {
        /// <summary>
        /// Paddle size in pixels, used both for the Player box shape and for placing the two side
        /// spheres just outside its ends.
        /// </summary>
        public static float PADDLEWIDTH = 120f;
        public static float PADDLEHEIGHT = 30f;
        
        /// <summary>
        /// Gap in pixels between each paddle end and the centre of its side sphere.
        /// </summary>
        public static float PADDLE_SPHERE_DISPLACEMENT = 7f;
        
		/// <summary>
		/// Read from the shared Parameter object when the class is first initialized, so that
		/// object must already be set up by then.
		/// </summary>
		public static float PADDLEWIDTH_SHORT = Parameter.myParameter.parameter.get_short_paddle_width ();
		
        /// <summary>
        /// Names follow the order in which InitScene adds bodies; DrawAllBody compares body indices
        /// against RightBumper.
        /// </summary>
        public enum BODIES
        {
            Ball,
            Top,
            Down,
            LeftBumper,
            RightBumper,
            Player,
            PlayerLeft,
            PlayerRight,
            END
        }

        /// <summary>
        /// Values are the slots in SceneShapes that InitScene fills, and bodies store them as
        /// ShapeIndex.
        /// </summary>
        public enum SHAPES
        {
            Ball,
            Top,
            TwoSide,
            Player,
            ShortPlayer,
			PlayerSphere
        }

        /// <summary>
        /// Pixels per scene unit; for example, the screen centre (480, 272) px becomes (9.6, 5.44).
        /// </summary>
        public const float PtoM = 50.0f;
        public const float BALLRADIUS = 15f;
        public const float PADDLERADIUS = 15f;

        public const float TOPWIDTH = 800f+40f; // It should be equal to the width of the upper table.
        public const float TOPHEIGHT = 30f; // It should be equal to the height of the upper table.
        public const float ENEMYWIDTH = 125f;
        public const float ENEMYHEIGHT = 125f;
        public const float BRICKUNIT = 30f;
		private const float BLOCK_UNIT = 60.0f;

        private float _screenWidth = 960.0f;
        private float _screenHeight = 544.0f;

        /// <summary>
        /// Integer division rounds down, so a map length of 7 gives 3 and a length of 8 also gives
        /// 3.
        /// </summary>
        private int block_line = ((int)Parameter.myParameter.parameter.getMapLength () - 1 )/ 2; 

        VertexBuffer colVert = null; // VBO for visualizing collison pair

        /// <summary>
        /// Indexed by shape slot, so only the first numShape entries are filled and later released.
        /// </summary>
        VertexBuffer[] vertices = new VertexBuffer[100]; // maximum 100 is quite enough for simple physics simulation

        /// <summary>
        /// Overwritten by SetupRenderingObject and used by GetClickPos to turn screen offsets into
        /// scene units.
        /// </summary>
        public float renderingScale = 8.0f;

        public RPG_Physics() : base()
        {
            InitScene();
            printPerf = false;
        }

        public override void InitScene()
        {
            base.InitScene(); // maximum body/shape and collsion # setting

            Gravity = new Vector2(0.0f, 0.0f);

			// In scene units this is (-2, -2) to (21.2, 200), which leaves a 100 px margin at the
			// sides and a tall upper limit.
			SceneMin = new Vector2(-100.0f, -100.0f) / PtoM; // SceneMin/SceneMax: minimum/maximum position before evalutaion of collsion using AABB 
            SceneMax = new Vector2(_screenWidth + 100.0f, 10000) / PtoM;  
			// A restitution of 1 makes bounces keep their full speed, and together with zero
			// gravity and zero ball friction the ball keeps moving.
			RestitutionCoeff = 1.0f;
            SceneShapes[0] = new PhysicsShape(0.21f); numShape++; // Ball is circle 

            Vector2 topShapeHalf =  (new Vector2(TOPWIDTH, TOPHEIGHT) / 2) / PtoM;
			// The half extents are (420, 15) px, or (8.4, 0.3) units, so the bar is 840 px wide
			// and 30 px tall.
			SceneShapes[1] = new PhysicsShape(topShapeHalf); numShape++; // Top is rectangle - List of vertices [1-1] is [0-3] in array index.

			// A thin wall 2 px wide and twice the screen height tall, shared by both side bumpers.
			SceneShapes[2] = new PhysicsShape(new Vector2(1.0f, _screenHeight * 2 ) / PtoM); numShape++;

            Vector2 paddleHalf = new Vector2(PADDLEWIDTH / 2, PADDLEHEIGHT / 2) / PtoM; // Paddle is rectangle - List of vertices [3-6] is [2-5] in array index.
            SceneShapes[3] = new PhysicsShape(paddleHalf); numShape++;

            Vector2 short_paddleHalf = new Vector2(PADDLEWIDTH_SHORT / 2, PADDLEHEIGHT / 2) / PtoM; // Paddle is rectangle - List of vertices [3-6] is [2-5] in array index.
            // The short paddle shape gets a slot here, but no body in InitScene uses it.
            SceneShapes[4] = new PhysicsShape(short_paddleHalf); numShape++;

			// A radius of 0.3 units is 15 px, the same as PADDLERADIUS.
			SceneShapes[5] = new PhysicsShape(0.3f); numShape++;

            // 2. setup object
            // Circle, sensed for friction and invisible
            SceneBodies[NumBody] = new PhysicsBody(SceneShapes[(int)SHAPES.Ball], 0.1f);
            SceneBodies[NumBody].ShapeIndex = (uint)SHAPES.Ball;
            sceneBodies[NumBody].ColFriction = 0.0f;
            SceneBodies[NumBody].Position = new Vector2(_screenWidth / 2, _screenHeight / 2) / PtoM;
            NumBody++;

            // Top, static
            SceneBodies[NumBody] = new PhysicsBody(SceneShapes[(int)SHAPES.Top], 1e+37f);
			float topPos_x = (_screenWidth / 2) / PtoM;
			// Centring the bar at 544 + 15 px puts its lower edge exactly on the top of the screen
			// (10.88 units).
			float topPos_y = (_screenHeight + (TOPHEIGHT / 2)) / PtoM;
			SceneBodies[NumBody].Position = new Vector2( topPos_x , topPos_y );
            SceneBodies[NumBody].ShapeIndex = (uint)SHAPES.Top;
            SceneBodies[NumBody].Rotation = 0f;
            NumBody++;

			float downPos_x = _screenWidth / 2 / PtoM;
			// Given directly in scene units: 0.9 units is 45 px above the bottom.
			float downPos_y = 0.9f;
			SceneBodies[NumBody] = new PhysicsBody(SceneShapes[(int)SHAPES.Top], 1e+37f);
			SceneBodies[NumBody].Position = new Vector2( downPos_x , downPos_y );
			SceneBodies[NumBody].ShapeIndex = (uint)SHAPES.Top;
			SceneBodies[NumBody].Rotation = 0f;
			NumBody++;

            SceneBodies[NumBody] = new PhysicsBody(SceneShapes[(int)SHAPES.TwoSide], 1e+37f);
			// The wall sits 60 px in from the left edge; the right one mirrors it at 900 px.
			SceneBodies[NumBody].Position = new Vector2 (BLOCK_UNIT, 0.0f) / PtoM;
            sceneBodies[NumBody].ShapeIndex = (uint)SHAPES.TwoSide;
            sceneBodies[NumBody].Rotation = 0f;
            SceneBodies[NumBody].SetBodyStatic();
            NumBody++;

            SceneBodies[NumBody] = new PhysicsBody(SceneShapes[(int)SHAPES.TwoSide], 1e+37f);
			SceneBodies[NumBody].Position = new Vector2((_screenWidth - BLOCK_UNIT), 0.0f) / PtoM;
            sceneBodies[NumBody].ShapeIndex = (uint)SHAPES.TwoSide;
            sceneBodies[NumBody].Rotation = 0f;
            SceneBodies[NumBody].SetBodyStatic();
            NumBody++;

            SceneBodies[NumBody] = new PhysicsBody(SceneShapes[(int)SHAPES.Player], 1.0f);
            SceneBodies[NumBody].Position = new Vector2(_screenWidth / 2, 80) / PtoM;
            SceneBodies[NumBody].Rotation = 0f;
            SceneBodies[NumBody].ShapeIndex = (uint)SHAPES.Player;
            SceneBodies[NumBody].SetBodyStatic();
            NumBody++;
			
            SceneBodies[NumBody] = new PhysicsBody(SceneShapes[(int)SHAPES.PlayerSphere], 1.0f);
            // Centre x is 480 - 60 - 7 = 413 px, so with a 15 px radius the sphere overlaps the
            // paddle's left end by 8 px.
            SceneBodies[NumBody].Position = new Vector2(_screenWidth / 2 - PADDLEWIDTH / 2 - PADDLE_SPHERE_DISPLACEMENT, 80) / PtoM;
            SceneBodies[NumBody].Rotation = 0f;
            SceneBodies[NumBody].ShapeIndex = (uint)SHAPES.PlayerSphere;
            SceneBodies[NumBody].SetBodyStatic();
            NumBody++;
			
            SceneBodies[NumBody] = new PhysicsBody(SceneShapes[(int)SHAPES.PlayerSphere], 1.0f);
            // Mirror of the left sphere, centred at 547 px.
            SceneBodies[NumBody].Position = new Vector2(_screenWidth / 2 + PADDLEWIDTH / 2 + PADDLE_SPHERE_DISPLACEMENT, 80) / PtoM;
            SceneBodies[NumBody].Rotation = 0f;
            SceneBodies[NumBody].ShapeIndex = (uint)SHAPES.PlayerSphere;
            SceneBodies[NumBody].SetBodyStatic();
            NumBody++;
        }

        void SetupRenderingObject()
        {
            // The scale is fitted to a 640x480 reference at 8 and limited by the tighter axis; at
            // 960x544 that is min(12, 9.07) = 9.07.
            renderingScale = (float)Math.Min((_screenWidth / 640.0f)*8.0f, (_screenHeight / 480.0f)*8.0f);
            for (int i = 0; i < numShape; ++i)
            {
                // A numVert of zero marks a circle, which gets 36 sampled points plus one closing
                // point.
                if (sceneShapes[i].numVert == 0)
				{
					vertices[i] = new VertexBuffer((2 * 18 + 1), VertexFormat.Float3);
				}
                else
				{
					// Polygons get one extra vertex so that the line strip returns to its start.
					vertices[i] = new VertexBuffer(sceneShapes[i].numVert + 1, VertexFormat.Float3);
				}
                MakeLineListConvex(sceneShapes[i], vertices[i]);
            }
            colVert = new VertexBuffer(4, VertexFormat.Float3);
            // A unit square around the origin, shrunk to ±0.2, drawn later as a marker at each
            // contact point.
            float[] temp = { -1.0f, -1.0f, 0.0f, 1.0f, -1.0f, 0.0f,
                                1.0f, 1.0f, 0.0f, -1.0f, 1.0f, 0.0f};
            for (int i = 0; i < 12; ++i)
                temp[i] *= 0.2f;
            colVert.SetVertices(0, temp);
        }

        public Vector2 GetClickPos(float x, float y)
        {
			// The click is first made relative to the centre of the current camera bounds.
			Vector2 clickPos = new Vector2(x, y) - Director.Instance.CurrentScene.Camera.CalcBounds().Center;
			// For example, with a scale of 8 a click 100 px right of and 28 px above the centre
			// gives (12.5, 3.5).
			clickPos = clickPos * 1.0f / renderingScale;
            System.Console.WriteLine("click pos =(" + clickPos.X + "," + clickPos.Y + ")");
            return clickPos;
        }

        public override void UpdateFuncAfterSim() // this func(abstract) executed after simulation is over.
        {
        }

        /// <summary>
        /// Loops over shapes on the outside so each vertex buffer is bound once, then draws every
        /// body whose shapeIndex matches. This needs SetupRenderingObject to have filled vertices.
        /// </summary>
        public override void DrawAllBody(ref GraphicsContext graphics, ref ShaderProgram program, Matrix4 renderMatrix, int click_index)
        {
            for (int i = 0; i < numShape; ++i)
            {
                graphics.SetVertexBuffer(0, vertices[i]);
                for (int j = 0; j < numBody; ++j)
                {
                    if (i != sceneBodies[j].shapeIndex) continue;
                    Matrix4 zRot = Matrix4.RotationZ(sceneBodies[j].rotation);
                    Matrix4 translation = Matrix4.Translation(new Vector3(sceneBodies[j].position.X, sceneBodies[j].position.Y, 0.0f));
                    Matrix4 locZRot = Matrix4.RotationZ(sceneBodies[j].localRotation);
                    Matrix4 locTranslation = Matrix4.Translation(new Vector3(sceneBodies[j].localPosition.X, sceneBodies[j].localPosition.Y, 0.0f));
                    // The body's world transform is applied after its local offset and local
                    // rotation, so the local parts move the shape within the body.
                    Matrix4 curRendMat = renderMatrix * translation * zRot * locTranslation * locZRot;
                    program.SetUniformValue(0, ref curRendMat);
                    // Colour uniform: red for the clicked body, yellow for a sleeping one, and
                    // cyan otherwise.
                    if (j == click_index)
                    {
                        Vector3 temp = new Vector3(1.0f, 0.0f, 0.0f);
                        program.SetUniformValue(1, ref temp);
                    }
                    else
                    {
                        if (sceneBodies[j].sleep)
                        {
                            Vector3 temp = new Vector3(1.0f, 1.0f, 0.0f);
                            program.SetUniformValue(1, ref temp);
                        }
                        else
                        {
                            Vector3 temp = new Vector3(0.0f, 1.0f, 1.0f);
                            program.SetUniformValue(1, ref temp);
                        }
                    }

                    // Indices below RightBumper (the ball, top, down and left bumper bodies) are
                    // drawn as outlines only; the rest are filled as triangle fans that leave out
                    // the closing vertex.
                    if (j < ((int)BODIES.RightBumper))
                    {
                        if (sceneShapes[i].numVert == 0) graphics.DrawArrays(DrawMode.LineStrip, 0, 2 * 18 + 1);
                        else graphics.DrawArrays(DrawMode.LineStrip, 0, sceneShapes[i].numVert + 1);
                    }
                    else
                    {
                        if (sceneShapes[i].numVert == 0) graphics.DrawArrays(DrawMode.TriangleFan, 0, 2 * 18);
                        else graphics.DrawArrays(DrawMode.TriangleFan, 0, sceneShapes[i].numVert);
                    }
                    
                    // outline
                    {
                        // A blue outline is drawn over every body, whether it was filled or not.
                        Vector3 temp = new Vector3(0.0f, 0.0f, 1.0f);
                        program.SetUniformValue(1, ref temp);
                        if (sceneShapes[i].numVert == 0) graphics.DrawArrays(DrawMode.LineStrip, 0, 2 * 18 + 1);
                        else graphics.DrawArrays(DrawMode.LineStrip, 0, sceneShapes[i].numVert + 1);
                    }
                }
            }
        }

        public override void DrawAdditionalInfo(ref GraphicsContext graphics, ref ShaderProgram program, Matrix4 renderMatrix)
        {           
            // Draws two red squares for each solver pair, one at resA and one at resB.
            graphics.SetVertexBuffer(0, colVert);
            for (uint i = 0; i < numPhysicsSolverPair; ++i)
            {
                Matrix4 translation = Matrix4.Translation(new Vector3(solverPair[i].resA.X, solverPair[i].resA.Y, 0.0f));
                Matrix4 curRendMat = renderMatrix * translation;
                program.SetUniformValue(0, ref curRendMat);
                Vector3 temp = new Vector3(1.0f, 0.0f, 0.0f);
                program.SetUniformValue(1, ref temp);

                graphics.DrawArrays(DrawMode.TriangleFan, 0, 4);

                translation = Matrix4.Translation(new Vector3(solverPair[i].resB.X, solverPair[i].resB.Y, 0.0f));
                curRendMat = renderMatrix * translation;
                program.SetUniformValue(0, ref curRendMat);
                temp = new Vector3(1.0f, 0.0f, 0.0f);
                program.SetUniformValue(1, ref temp);

                graphics.DrawArrays(DrawMode.TriangleFan, 0, 4);
            }
        }

        void MakeLineListConvex(PhysicsShape con, VertexBuffer vertices)
        {
            float[] temp;
            int index;
            // For a circle, vertList[0].X is read as the radius.
            if (con.numVert == 0)
            {
                temp = new float[3 * (2 * 18 + 1)];
                index = 0;
                float radius = con.vertList[0].X;
                // Steps from 0 to 350 degrees in 10 degree steps, which gives exactly 36 points to
                // fill the first 36 slots.
                for (float i = 0.0f; i < 360; i += 10.0f)
                {
                    float theta = (i / 180.0f) * (float)Math.PI;
                    float currentX = radius * (float)Math.Cos(theta);
                    float currentY = radius * (float)Math.Sin(theta);
                    temp[3 * index] = currentX;
                    temp[3 * index + 1] = currentY;
                    temp[3 * index + 2] = 0.0f;
                    index++;
                }
                // Copies the first point into slot 36 to close the loop.
                temp[3 * index] = temp[0];
                temp[3 * index + 1] = temp[1];
                temp[3 * index + 2] = temp[2];
                vertices.SetVertices(0, temp);
            }
            else
            {
                temp = new float[3 * (con.numVert + 1)];
                index = 0;
                for (; index < con.numVert; ++index)
                {
                    Vector2 currentVert = con.vertList[index];
                    temp[3 * index] = currentVert.X;
                    temp[3 * index + 1] = currentVert.Y;
                    temp[3 * index + 2] = 0.0f;
                }
                // After the loop, index equals numVert, so the first vertex is copied into the
                // extra slot.
                temp[3 * index] = temp[0];
                temp[3 * index + 1] = temp[1];
                temp[3 * index + 2] = temp[2];
                vertices.SetVertices(0, temp);
            }

        }

        // finalize
        ~RPG_Physics()
        {
            // The buffers are also disposed when the object is collected, if ReleaseScene was not
            // already called.
            ReleaseScene();
        }

        public override void ReleaseScene() // dispose or release some objects in physics scene
        {
            // Checks each slot for null, because the buffers exist only once SetupRenderingObject
            // has run.
            for (int i = 0; i < numShape; ++i)
                if (vertices[i] != null)
                    vertices[i].Dispose();
            if (colVert != null)
                colVert.Dispose();
        }
    }
}
