#!/usr/bin/env python3
"""Stand-in for the LED display controller (the device), not part of the program.

Opens a pseudo-terminal and links it as FOLDER/NAME (default ./COM1; Mono opens the port name
COM1 relative to the working directory). For each frame the program writes (a frame ends when the
line is quiet for QUIET seconds) it appends the frame as one line of hex to the log file and answers:
  - the time query 55 88 99 .. (CData_IDevicePassword.SearchTime): 15 bytes, the three header bytes
    and 12 data bytes: the 6 time bytes of the last AC BC CC 05 frame, then those of the last
    AC BC CC 04 frame (zeros before any);
  - the online update's data frames (CData_OnlineUpdate): each erase or write step sends a 55 CC .. frame
    and 15 frames of 16 bare data bytes, each answered 0xAB, then a one-byte check, a command as below;
  - any other frame (a command): one byte 0xDC.
With --light LEVEL it is also the light sensor (MinoNix.LightSensor.SerialPort.GetData): the level query
55 E1 .. and the presence test 55 E6 .. get 15 bytes: 55 and the command byte, four zeros, then LEVEL
(high, low byte; 06 00 for the test) and seven zeros. Without --light these are commands as above.
Mono needs the LD_PRELOAD library ioctl_shim.c to open the pseudo-terminal; ./start builds it.

usage: serial_device.py [FOLDER] [--name COM1] [--log FILE] [--light LEVEL]   (log default: FOLDER/NAME.log)
"""
import argparse, os, select, signal, sys, tty

QUIET = 0.03


def update_data(frame, state):
    left = state.get("update", 0)   # data frames still to come in this online update step
    if not left and frame[:2] != b"\x55\xCC":
        return False
    state["update"] = left - 1 if left else 15
    return True


def answer(frame, state):
    if update_data(frame, state):
        return b"\xAB"
    if frame[:4] in (b"\xAC\xBC\xCC\x05", b"\xAC\xBC\xCC\x04") and len(frame) >= 10:
        state[frame[3]] = frame[4:10]
    if frame[:3] == b"\x55\x88\x99":
        return frame[:3] + state[0x05] + state[0x04]
    if frame[:2] in (b"\x55\xE1", b"\x55\xE6") and state["light"] is not None:
        return sensor(frame, state["light"])
    return b"\xDC"


def sensor(frame, light):
    data = b"\x06\x00" if frame[1] == 0xE6 else light.to_bytes(2, "big")
    return frame[:2] + bytes(4) + data + bytes(7)


def main():
    p = argparse.ArgumentParser()
    p.add_argument("folder", nargs="?", default=".")
    p.add_argument("--name", default="COM1")
    p.add_argument("--log")
    p.add_argument("--light", type=int)
    a = p.parse_args()
    link = os.path.join(a.folder, a.name)
    log = a.log or link + ".log"

    master, slave = os.openpty()   # the slave stays open here, so the master reads on when the program closes the port
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)

    def stop(*_):
        if os.path.islink(link):
            os.remove(link)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    state = {0x05: bytes(6), 0x04: bytes(6), "light": a.light}
    frame = b""
    while True:
        ready, _, _ = select.select([master], [], [], QUIET if frame else None)
        if ready:
            frame += os.read(master, 4096)
            continue
        with open(log, "a") as f:
            f.write(" ".join("%02X" % b for b in frame) + "\n")
        os.write(master, answer(frame, state))
        frame = b""


if __name__ == "__main__":
    main()
