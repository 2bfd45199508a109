#!/bin/sh
# Stand-in for connect.bat, which opens the link to the online population registry before a
# lookup. The registry cannot be reached from here, so it opens nothing and ends at once.
exit 0
