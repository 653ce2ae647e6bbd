#!/usr/bin/env bash
# Stand-in for a serial device: a linked pair of pseudo-terminals made with socat.
# PORT is the end the program opens (type its path in the Port box); DEVICE is the device side,
# which a person or a test writes to and reads from. Runs until it is stopped.
# The mono process needs stubs/modem_lines.c, built, in LD_PRELOAD to open PORT.
# Usage: bash stubs/serial_device.sh PORT DEVICE
exec socat pty,raw,echo=0,link="$1" pty,raw,echo=0,link="$2"
