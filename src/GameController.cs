using UnityEngine;

public class GameController : Process {
	
	public Course course;
	public CameraBehaviour cameraInst;
	public GameObject[] MeshMachine;
	public Flare1 flare1;
	public Flare2 flare2;
	
	private int MainClock = 0;
	
	void Start () {
		course.Build(State.Title, State.StageNum, State.CourseNum);
		
		// The chosen machine stands on the road at the start, its up axis along the track as the
		// menu stands its models.
		TrackPoint rv = TrackPoint.Set(course.start_pos, 0, 0);
		Vec3 pos = course.GetPointB(rv);
		Matrix3 mat = course.GetMatrixB(rv);
		Vector3 forward = new Vector3(mat.ColumnZ.x, mat.ColumnZ.y, mat.ColumnZ.z);
		Vector3 up = new Vector3(mat.ColumnY.x, mat.ColumnY.y, mat.ColumnY.z);
		GameObject machine = Instantiate(MeshMachine[State.MachineNum]);
		machine.transform.position = new Vector3(pos.x, pos.y, pos.z);
		machine.transform.rotation = Quaternion.LookRotation(forward, up);
		machine.transform.rotation *= Quaternion.AngleAxis(90f, Vector3.right);
		
		cameraInst.transform.position = machine.transform.position - 10f*forward + 3f*up;
		cameraInst.transform.LookAt(machine.transform.position + 2f*up);
		
		Flare1 f1 = Instantiate(flare1);
		f1.transform.parent = machine.transform;
		f1.transform.localPosition = Param.jetv_offset[State.MachineNum];
		Flare2 f2 = Instantiate(flare2);
		f2.transform.parent = machine.transform;
		f2.transform.localPosition = Param.jetv_offset[State.MachineNum];
		Flare1.SetCamera(cameraInst);
		Flare2.SetCamera(cameraInst);
		f1.SetMachine(machine);
		f2.SetMachine(machine);
		
		MainClock = 0;
	}
	
	protected override void Proc () {
		// The start board counts down one frame a second, then stays on its last frame.
		if (MainClock <= 3*30) {
			course.setStartBoard(MainClock / 30);
		}
		MainClock++;
	}
}
